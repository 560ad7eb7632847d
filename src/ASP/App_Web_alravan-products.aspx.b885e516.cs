/*
 * Builds the products page: the constructor does one-time setup shared by all instances,
 * FrameworkInitialize then assembles the control tree under the master page, and data binding
 * fills a four-column DataList of product tiles. The tree puts markup from the string resource,
 * the DataList and its closing tags into ContentPlaceHolder1, and a newline into head. Each
 * DataList item is one literal control whose five fixed strings alternate with four values read
 * from the bound row.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    
    
    [CompilerGlobalScopeAttribute()]
    public class ui_pages_alravan_products_aspx : global::UI_Pages_Alravan_Products, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page; the first constructor to run sets it after storing
        /// the string resource and dependency list, so later instances skip that setup.
        /// </summary>
        static bool @__initialized;
        
        /// <summary>
        /// Read once in the constructor; FrameworkInitialize points each instance at it before the
        /// control tree reads markup from it.
        /// </summary>
        static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the twelve paths below, added to each instance in FrameworkInitialize.
        /// </summary>
        static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ui_pages_alravan_products_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/UI/Pages/Alravan-Products.aspx";
            if ((global::ASP.ui_pages_alravan_products_aspx.@__initialized == false)) {
                global::ASP.ui_pages_alravan_products_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[12];
                dependencies[0] = "~/UI/Pages/Alravan-Products.aspx.cs";
                dependencies[1] = "~/UI/UserControl/wuc-menu.ascx.cs";
                dependencies[2] = "~/MasterPage/MasterPage.master.cs";
                dependencies[3] = "~/UI/UserControl/wuc-footer.ascx.cs";
                dependencies[4] = "~/UI/UserControl/wuc-menu.ascx";
                dependencies[5] = "~/UI/UserControl/wuc-headerBanner.ascx";
                dependencies[6] = "~/UI/Pages/Alravan-Products.aspx";
                dependencies[7] = "~/UI/UserControl/wuc-header.ascx.cs";
                dependencies[8] = "~/UI/UserControl/wuc-footer.ascx";
                dependencies[9] = "~/UI/UserControl/wuc-headerBanner.ascx.cs";
                dependencies[10] = "~/MasterPage/MasterPage.master";
                dependencies[11] = "~/UI/UserControl/wuc-header.ascx";
                global::ASP.ui_pages_alravan_products_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.ui_pages_alravan_products_aspx.@__initialized = true;
            }
            // Set on every construction, not only the first; ScriptTimeout is in seconds, so
            // 30000000 is about 347 days.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control3() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Five fixed strings and four bound strings render alternately: fixed 0, bound 0,
            // fixed 1, and so on up to fixed 4.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(5, 4);
            @__ctrl.TemplateControl = this;
            // The link target and the image paths sit in single-quoted attributes; the link is
            // inserted between the quotes as is, the image paths HTML-encoded.
            @__ctrl.SetStaticString(0, "\r\n          <li><a href=\'");
            @__ctrl.SetStaticString(1, "\'> \r\n          <img alt=\"Northwind Labels\" id=\"Imgbanner\"  src=\'");
            @__ctrl.SetStaticString(2, "\' data-image=\'");
            @__ctrl.SetStaticString(3, "\'  width=\"210px\" height=\"150px\"/>\r\n                    <div><span>Vie" +
                    "w Product Details</span></div>\r\n               </a>\r\n               <p>");
            @__ctrl.SetStaticString(4, "</p>\r\n         </li>\r\n        ");
            @__ctrl.DataBinding += this.@__DataBind__control3;
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs on each item's DataBinding event; Eval reads the current item's data, and the four
        /// values fill the gaps between the fixed strings in order: link, src, data-image, caption.
        /// </summary>
        public void @__DataBind__control3(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("PageLink"), System.Globalization.CultureInfo.CurrentCulture));
            // The cast needs DisplayImage to be a string or null; ResolveClientUrl turns an
            // app-relative path such as ~/images/a.png into one relative to the current request
            // before it is encoded.
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Page.ResolveClientUrl(((string)(this.Eval("DisplayImage"))))
                        , System.Globalization.CultureInfo.CurrentCulture)));
            // DisplayImage is written again, encoded, into the data-image attribute after src,
            // before the fixed width and height.
            @__ctrl.SetDataBoundString(2, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("DisplayImage"), System.Globalization.CultureInfo.CurrentCulture)));
            // The Product text goes into the paragraph under the link without encoding.
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.Eval("Product"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            // Runs once for each item the DataList creates from its ItemTemplate, so every item
            // gets its own literal control and DataBinding handler.
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DataList @__BuildControldtlistProduct() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            // Sets the protected dtlistProduct field of the base class, which Page_Load later
            // binds.
            this.@dtlistProduct = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control2);
            @__ctrl.ID = "dtlistProduct";
            // Items flow left to right, four per row: ten products give rows of four, four and
            // two.
            @__ctrl.RepeatColumns = 4;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Flow;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Takes 802 characters from offset 0 of the string resource as the markup ahead of the
            // list; this needs the resource pointer that FrameworkInitialize sets before the tree
            // is built.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 802, true));
            System.Web.UI.WebControls.DataList @__ctrl1;
            @__ctrl1 = this.@__BuildControldtlistProduct();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Closing tags that follow the list, through the end of the section.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </ul>\r\n\r\n \r\n    </div>\r\n    <div class=\"clear\"></div>\r\n " +
                        "   </div>\r\n    </section>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ui_pages_alravan_products_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPage/MasterPage.master";
            this.InitializeCulture();
            @__ctrl.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            // The content templates are keyed by placeholder IDs, so head and ContentPlaceHolder1
            // must match placeholders in the master page.
            @__ctrl.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // This must come before __BuildControlTree, whose content template reads markup from
            // the resource.
            this.SetStringResourcePointer(global::ASP.ui_pages_alravan_products_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.ui_pages_alravan_products_aspx.@__fileDependencies);
            // Turns on request validation, so later reads of form, query string or cookie values
            // are checked for dangerous input.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -908513820;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// Its only creating member builds a new page instance; the private constructor keeps the class
    /// itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_alravan_products_aspx_b885e516 {
        
        private FastObjectFactory_app_web_alravan_products_aspx_b885e516() {
        }
        
        private static object Create_ASP_ui_pages_alravan_products_aspx() {
            return new ASP.ui_pages_alravan_products_aspx();
        }
    }
}
#pragma warning restore 1591
