using System;
using System.Data;
using Npgsql;

namespace AlravanMVP.General
{
    /// <summary>
    /// The site's shared queries: forms, banners and products.
    /// </summary>
    public class CommonFunctions
    {
        private readonly DataAccess ObjDA;

        public CommonFunctions(DataAccess objDA)
        {
            ObjDA = objDA;
        }

        /// <summary>
        /// The id of the form whose page has this app-relative path.
        /// </summary>
        public int GetFormId(string pagePath)
        {
            DataTable dt = ObjDA.GetDataTable("SELECT FormId FROM Forms WHERE PagePath = @PagePath",
                new NpgsqlParameter("PagePath", pagePath));
            return Convert.ToInt32(dt.Rows[0]["FormId"]);
        }

        /// <summary>
        /// A form's banners for one product, in order; productId 0 gives the page's own banners.
        /// </summary>
        public DataTable GetWebBanners(int formId, int productId)
        {
            return ObjDA.GetDataTable("SELECT BannerImage AS \"BannerImage\" FROM WebBanners"
                + " WHERE FormId = @FormId AND ProductId = @ProductId ORDER BY SortOrder, BannerId",
                new NpgsqlParameter("FormId", formId), new NpgsqlParameter("ProductId", productId));
        }

        /// <summary>
        /// The top-level products (no parent), in order, with their name, picture and page link.
        /// </summary>
        public DataTable GetProductHomeParentProducts()
        {
            return ObjDA.GetDataTable("SELECT Product AS \"Product\", DisplayImage AS \"DisplayImage\", PageLink AS \"PageLink\""
                + " FROM Products WHERE ParentId IS NULL ORDER BY SortOrder, ProductId");
        }
    }
}
