/*
 * Holds one grid row: text fields uid, uname and udesc, a DateTime udate, a decimal umoney and an
 * IsSaved flag, each backed by a private field. The home controller builds three of these as
 * sample rows and binds posted inserted, updated and deleted rows into them.
 */
using System;
using System.Web;

namespace UploadBatchEditTest.Controllers
{
    public class SampleEntity
    {
        private string _uid;
        public string uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        private string _uname;
        public string uname
        {
            get { return _uname; }
            set { _uname = value; }
        }

        private DateTime _udate;
        public DateTime udate
        {
            get { return _udate; }
            set { _udate = value; }
        }

        private decimal _umoney;
        public decimal umoney
        {
            get { return _umoney; }
            set { _umoney = value; }
        }

        private string _udesc;
        public string udesc
        {
            get { return _udesc; }
            set { _udesc = value; }
        }

        /// <summary>
        /// GetData never sets IsSaved, so each sample row carries the default false.
        /// </summary>
        private bool _IsSaved;
        public bool IsSaved
        {
            get { return _IsSaved; }
            set { _IsSaved = value; }
        }
    }
}
