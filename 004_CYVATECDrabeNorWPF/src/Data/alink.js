// Injected into the AliExpress pages by aliexpress.xaml.cs; the script itself did not come with the source, so this adds nothing to the page.
