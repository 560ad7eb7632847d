/*
 * Serves the public products page: on the first request it fills the master page's banner repeater
 * and binds the product DataList, using CommonFunctions queries over one DataAccess built for each
 * page instance.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using AlravanMVP.General;

public class UI_Pages_Alravan_Products : BasePage, System.Web.SessionState.IRequiresSessionState
{
    protected DataList dtlistProduct;

    CommonFunctions ObjComm = new CommonFunctions(new DataAccess("DBServer", "DBCredential"));

    protected void Page_Init(object sender, EventArgs e)
    {
        // RequireLogin is turned off during Init, ahead of Load.
        base.RequireLogin = false;
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Binding happens only on the first request; postbacks skip both queries.
        if (!IsPostBack)
        {
            FillBanner();
            ShowProducts();
        }
    }

    private void FillBanner()
    {
        Repeater rpt = (Repeater)Master.FindControl("rpthomeBanner");
        HtmlGenericControl HgcDemo = (HtmlGenericControl)Master.FindControl("demo");
        DataTable dtbanner = ObjComm.GetWebBanners(FormId, 0);
        // With exactly one banner row, the demo element loses its ID and each banner image gets
        // class newSlideimg; zero or several rows take the else branch, which queries the banners
        // a second time.
        if (dtbanner.Rows.Count == 1)
        {
            HgcDemo.ID = null;
            rpt.DataSource = dtbanner;
            rpt.DataBind();
            foreach (RepeaterItem Item in rpt.Items)
            {
                Image imgBanner = (Image)Item.FindControl("Imgbanner");
               

                imgBanner.Attributes["Class"] = "newSlideimg";
               
            }
        }
        else
        {
            rpt.DataSource = ObjComm.GetWebBanners(FormId, 0);
            rpt.DataBind();
        }
    }

    private void ShowProducts()
    {
        dtlistProduct.DataSource = ObjComm.GetProductHomeParentProducts();
        dtlistProduct.DataBind();
    }
}
