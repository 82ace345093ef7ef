<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<table id="grid">
    <thead><tr><th>uid</th><th>uname</th><th>udate</th><th>umoney</th><th>udesc</th></tr></thead>
    <tbody></tbody>
</table>
<button onclick="addRow({})">Add new record</button>
<button onclick="save()">Save changes</button>
<% Html.RenderPartial("Upload"); %>
<script type="text/javascript">
    var fields = ["uid", "uname", "udate", "umoney", "udesc"];
    var grid = document.getElementById("grid").tBodies[0];
    var deleted;

    function load()
    {
        post("<%= Url.Action("_GetData") %>", null, show);
    }

    function show(request)
    {
        deleted = [];
        grid.innerHTML = "";
        var rows = JSON.parse(request.responseText).data;
        for (var i = 0; i < rows.length; i++)
        {
            // udate arrives as /Date(<ms>)/
            rows[i].udate = new Date(parseInt(rows[i].udate.substr(6))).toISOString();
            addRow(rows[i]).isNew = false;
        }
    }

    function addRow(entity)
    {
        var row = grid.insertRow(-1);
        row.isNew = true;
        for (var i = 0; i < fields.length; i++)
        {
            var input = document.createElement("input");
            input.name = fields[i];
            input.value = entity[fields[i]] == null ? "" : entity[fields[i]];
            input.onchange = function ()
            {
                row.changed = true;
            };
            row.insertCell(-1).appendChild(input);
        }
        var button = document.createElement("button");
        button.textContent = "Delete";
        button.onclick = function ()
        {
            if (!row.isNew)
            {
                deleted.push(row);
            }
            grid.removeChild(row);
        };
        row.insertCell(-1).appendChild(button);
        return row;
    }

    function save()
    {
        var groups = { inserted: [], updated: [], deleted: deleted };
        for (var i = 0; i < grid.rows.length; i++)
        {
            if (grid.rows[i].isNew)
            {
                groups.inserted.push(grid.rows[i]);
            }
            else if (grid.rows[i].changed)
            {
                groups.updated.push(grid.rows[i]);
            }
        }
        var form = new URLSearchParams();
        for (var group in groups)
        {
            for (var i = 0; i < groups[group].length; i++)
            {
                var inputs = groups[group][i].getElementsByTagName("input");
                for (var j = 0; j < inputs.length; j++)
                {
                    form.append(group + "[" + i + "]." + inputs[j].name, inputs[j].value);
                }
            }
        }
        post("<%= Url.Action("_SaveData") %>", form, show);
    }

    load();
</script>
