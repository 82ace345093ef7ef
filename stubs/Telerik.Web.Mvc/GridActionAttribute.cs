// Stands in for Telerik Extensions for ASP.NET MVC, which no registry here serves.
using System.Web.Mvc;

namespace Telerik.Web.Mvc
{
    /// <summary>
    /// On an Ajax request, turns a view result whose model is a GridModel into the grid's JSON.
    /// </summary>
    public class GridActionAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            ViewResultBase view = filterContext.Result as ViewResultBase;
            if (!filterContext.HttpContext.Request.IsAjaxRequest() || view == null)
            {
                return;
            }

            GridModel model = view.ViewData.Model as GridModel;
            if (model != null)
            {
                filterContext.Result = new JsonResult { Data = new { data = model.Data, total = model.Total } };
            }
        }
    }
}
