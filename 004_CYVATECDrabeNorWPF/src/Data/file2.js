// Injected into the product page: get(html) puts the translated description into the page's rich-text editor.
function get(html) {
    document.getElementById("baidu_editor_0").contentWindow.document.body.innerHTML = html;
}
