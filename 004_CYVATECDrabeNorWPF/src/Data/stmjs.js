// Read by the AliExpress page before translating; the page's own functions are injected from the code.
