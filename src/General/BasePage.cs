using System;
using System.Web.Security;
using System.Web.UI;

namespace AlravanMVP.General
{
    /// <summary>
    /// Base of the site's pages. Visitors who are not signed in are sent to the login page before
    /// Page_Load, unless the page turns RequireLogin off in Page_Init.
    /// </summary>
    public class BasePage : Page
    {
        private bool _requireLogin = true;
        private int? _formId;

        public bool RequireLogin
        {
            get { return _requireLogin; }
            set { _requireLogin = value; }
        }

        /// <summary>
        /// This page's row in the forms table, found by its app-relative path.
        /// </summary>
        public int FormId
        {
            get
            {
                if (_formId == null)
                    _formId = new CommonFunctions(new DataAccess("DBServer", "DBCredential")).GetFormId(AppRelativeVirtualPath);
                return _formId.Value;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            if (RequireLogin && !Request.IsAuthenticated)
            {
                FormsAuthentication.RedirectToLoginPage();
                return;
            }
            base.OnLoad(e);
        }
    }
}
