// Stands in for Telerik Extensions for ASP.NET MVC, which no registry here serves.
using System.Collections;
using System.Linq;

namespace Telerik.Web.Mvc
{
    public class GridModel
    {
        public GridModel(IEnumerable data)
        {
            Data = data;
            Total = data.Cast<object>().Count();
        }

        public IEnumerable Data { get; set; }

        public int Total { get; set; }
    }
}
