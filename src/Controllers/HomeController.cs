using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Telerik.Web.Mvc;

namespace UploadBatchEditTest.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            ViewBag.Message = "Welcome to ASP.NET MVC!";

            return View();
        }

        public ActionResult About()
        {
            return View();
        }

        public ActionResult UploadBatchEditTesting()
        {
            return View();
        }

        [GridAction]
        public ActionResult _GetData()
        {
            // GridAction serializes this model as JSON for the grid's Ajax binding.
            return View(new GridModel(GetData()));
        }

        /// <summary>
        /// Rows arrive in three groups keyed by the "inserted", "updated" and "deleted" prefixes; a
        /// group with no rows may bind as null. Nothing is stored, so the grid gets the three
        /// sample rows back, as a later read returns them.
        /// </summary>
        [GridAction]
        [HttpPost]
        public ActionResult _SaveData(
            [Bind(Prefix = "inserted")]IEnumerable<SampleEntity> insertedRows,
            [Bind(Prefix = "updated")]IEnumerable<SampleEntity> updatedRows,
            [Bind(Prefix = "deleted")]IEnumerable<SampleEntity> deletedRows)
        {
            return View(new GridModel(GetData()));
        }

        /// <summary>
        /// Builds a fresh list on every call with ids "1" to "3" and udate set to the current time,
        /// so dates change between requests.
        /// </summary>
        private IList<SampleEntity> GetData()
        {
            IList<SampleEntity> _sample = new List<SampleEntity>();

            _sample.Add(new SampleEntity()
            {
                uid = "1",
                udate = DateTime.Now,
                uname = "ABC",
                umoney = 1000,
                udesc = "Testing1"
            }
            );

            _sample.Add(new SampleEntity()
            {
                uid = "2",
                udate = DateTime.Now,
                uname = "DEF",
                umoney = 1000,
                udesc = "Testing2"
            }
            );

            _sample.Add(new SampleEntity()
            {
                uid = "3",
                udate = DateTime.Now,
                uname = "GHI",
                umoney = 1000,
                udesc = "Testing3"
            }
            );

            return _sample;
        }

        /// <summary>
        /// Model binding fills attachments from posted files with that field name; if none are
        /// posted it may be null and the loop would throw.
        /// </summary>
        public ActionResult Save(IEnumerable<HttpPostedFileBase> attachments)
        {
            // Each file is only enumerated; its content is never read or saved.
            foreach (var file in attachments)
            {
            }

            // Return an empty string to signify success
            return Content("");
        }

        /// <summary>
        /// If no names are posted, fileNames may be null and the loop would throw.
        /// </summary>
        public ActionResult Remove(string[] fileNames)
        {
            // The parameter of the Remove action must be called "fileNames"
            foreach (var fullName in fileNames)
            {
            }

            // Return an empty string to signify success
            return Content("");
        }

        public ActionResult UploadOnly()
        {
            return View();
        }
    }
}
