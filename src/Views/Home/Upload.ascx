<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<input type="file" name="attachments" multiple="multiple" onchange="upload(this)" />
<ul id="files"></ul>
<script type="text/javascript">
    function post(url, body, done)
    {
        var request = new XMLHttpRequest();
        request.open("POST", url);
        request.setRequestHeader("X-Requested-With", "XMLHttpRequest");
        request.onload = function ()
        {
            if (request.status == 200)
            {
                done(request);
            }
        };
        request.send(body);
    }

    function upload(input)
    {
        var files = Array.prototype.slice.call(input.files);
        var form = new FormData();
        for (var i = 0; i < files.length; i++)
        {
            form.append("attachments", files[i]);
        }
        input.value = "";
        post("<%= Url.Action("Save", "Home") %>", form, function ()
        {
            for (var i = 0; i < files.length; i++)
            {
                listFile(files[i].name);
            }
        });
    }

    function listFile(name)
    {
        var item = document.createElement("li");
        var button = document.createElement("button");
        item.textContent = name + " ";
        button.textContent = "Remove";
        button.onclick = function ()
        {
            post("<%= Url.Action("Remove", "Home") %>", new URLSearchParams({ fileNames: name }), function ()
            {
                item.parentNode.removeChild(item);
            });
        };
        item.appendChild(button);
        document.getElementById("files").appendChild(item);
    }
</script>
