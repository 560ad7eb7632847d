/*
 * Each test rewrites the rows it needs in the PostgreSQL tables Products, WebBanners and Forms,
 * then requests the products page over HTTP and checks the returned HTML with regular expressions.
 * The tables are shared by every test, so each one deletes and reinserts its rows before its
 * request and expects nothing left over from other tests.
 */
using System.Net;
using System.Text.RegularExpressions;
using Npgsql;
using Xunit;

namespace AlravanMVP.Tests
{
    /// <summary>
    /// Drives the page that ./start serves, over HTTP and without signing in, after putting in
    /// place the rows each test needs. One class, so the tests run one at a time.
    /// </summary>
    public class CataloguePageTests
    {
        const string PageUrl = "http://127.0.0.1:8080/UI/Pages/Alravan-Products.aspx";
        const string PagePath = "~/UI/Pages/Alravan-Products.aspx";
        const string Database = "Host=127.0.0.1;Database=alravan;Username=alravan;Password=alravan";
        /// <summary>
        /// Redirects are not followed, so a redirect to the login page comes back as a non-200
        /// status and fails GetPage's check.
        /// </summary>
        static readonly HttpClient Http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });

        /// <summary>
        /// Opens a fresh connection for each statement; the parameters have no names, so the values
        /// fill $1, $2 and so on in the order given.
        /// </summary>
        static void Sql(string sql, params object[] values)
        {
            using var conn = new NpgsqlConnection(Database);
            conn.Open();
            using var cmd = new NpgsqlCommand(sql, conn);
            foreach (object value in values)
                cmd.Parameters.Add(new NpgsqlParameter { Value = value });
            cmd.ExecuteNonQuery();
        }

        /// <summary>Top-level products, inserted last first so that only SortOrder gives their order.</summary>
        static void PutProducts(params string[] names)
        {
            Sql("DELETE FROM Products");
            // Inserting in reverse still gives each name SortOrder equal to its index: for ("A",
            // "B"), B goes in first with 1, then A with 0.
            for (int i = names.Length - 1; i >= 0; i--)
                Sql("INSERT INTO Products (Product, DisplayImage, PageLink, SortOrder) VALUES ($1, $2, $3, $4)",
                    names[i], "~/Images/" + names[i] + ".svg", names[i] + ".aspx", i);
        }

        /// <summary>Banners as (page path, product id, picture name), inserted last first.</summary>
        static void PutBanners(params (string Page, int ProductId, string Image)[] banners)
        {
            Sql("DELETE FROM WebBanners");
            // Adds the Forms row for a second page so that banners can point at it; ON CONFLICT DO
            // NOTHING lets later tests run this line again.
            Sql("INSERT INTO Forms (PagePath) VALUES ('~/UI/Pages/Other.aspx') ON CONFLICT DO NOTHING");
            for (int i = banners.Length - 1; i >= 0; i--)
                Sql("INSERT INTO WebBanners (FormId, ProductId, BannerImage, SortOrder) SELECT FormId, $2, $3, $4 FROM Forms WHERE PagePath = $1",
                    banners[i].Page, banners[i].ProductId, "~/Images/" + banners[i].Image + ".svg", i);
        }

        static async Task<string> GetPage()
        {
            HttpResponseMessage response = await Http.GetAsync(PageUrl);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>Each listed product as "link|picture|name".</summary>
        static string[] Products(string html) =>
            Regex.Matches(html, "<li><a href='([^']*)'>.*?src='([^']*)'.*?<p>(.*?)</p>", RegexOptions.Singleline)
                .Select(m => m.Groups[1].Value + "|" + m.Groups[2].Value + "|" + m.Groups[3].Value).ToArray();

        /// <summary>The banner strip: the demo element's opening tag, and the strip's images.</summary>
        static (string Tag, string[] Images) Strip(string html)
        {
            // Group 1 is the opening tag of the first div whose class attribute ends the tag as
            // class="banner"; group 2 is its contents up to the next </div>.
            Match strip = Regex.Match(html, "(<div[^>]*class=\"banner\">)(.*?)</div>", RegexOptions.Singleline);
            return (strip.Groups[1].Value, Regex.Matches(strip.Groups[2].Value, "<img[^>]*>").Select(m => m.Value).ToArray());
        }

        [Fact]
        public async Task AnonymousVisitorSeesTopLevelProductsFourToARow()
        {
            PutProducts("Cables", "Switches", "Sockets", "Lighting", "Circuit breakers");
            // A child product of Cables must not be listed, because only rows with no parent
            // count.
            Sql("INSERT INTO Products (ParentId, Product, DisplayImage, PageLink) SELECT ProductId, 'Child', '~/Images/Child.svg', 'Child.aspx' FROM Products WHERE Product = 'Cables'");

            string html = await GetPage();

            // Links are rendered unchanged, while each "~/Images/..." picture is rendered relative
            // to UI/Pages as "../../Images/...".
            Assert.Equal(new[] { "Cables", "Switches", "Sockets", "Lighting", "Circuit breakers" }.Select(n => n + ".aspx|../../Images/" + n + ".svg|" + n),
                Products(html));
            // Every image with this alt text must be a self-closed tag whose attributes all have
            // quoted values.
            Assert.All(Regex.Matches(html, "<img alt=\"Northwind Labels\"[^>]*>"),
                img => Assert.Matches("^<img(\\s+[\\w-]+=(\"[^\"]*\"|'[^']*'))*\\s*/>$", img.Value));
            // Everything before the first <br /> is the first row, and it must hold exactly four
            // products.
            string firstRow = html.Substring(0, html.IndexOf("<br />"));
            Assert.Equal(4, Products(firstRow).Length);
        }

        [Fact]
        public async Task OneBannerOfThePageGetsTheSingleSlideStyling()
        {
            // Only the last banner belongs to this page with product id 0, so it should be the
            // only one shown.
            PutBanners(("~/UI/Pages/Other.aspx", 0, "other"), (PagePath, 1, "product"), (PagePath, 0, "single"));

            var (tag, images) = Strip(await GetPage());

            // With one banner, the tag is a plain banner div with no demo marker.
            Assert.Equal("<div class=\"banner\">", tag);
            string image = Assert.Single(images);
            Assert.Contains("Class=\"newSlideimg\"", image);
            Assert.Contains("src=\"../../Images/single.svg\"", image);
        }

        [Fact]
        public async Task SeveralBannersTakeThePlainBind()
        {
            PutBanners((PagePath, 0, "first"), (PagePath, 0, "second"));

            var (tag, images) = Strip(await GetPage());

            // With more than one banner, the tag carries the demo marker.
            Assert.Contains("demo\"", tag);
            Assert.Equal(2, images.Length);
            // Images appear in SortOrder, so the order in which they were inserted has no effect.
            Assert.Contains("src=\"../../Images/first.svg\"", images[0]);
            Assert.Contains("src=\"../../Images/second.svg\"", images[1]);
            Assert.DoesNotContain(images, image => image.Contains("newSlideimg"));
        }

        [Fact]
        public async Task PostbackListsTheProductsFirstShown()
        {
            PutProducts("Cables", "Switches");
            string viewState = Regex.Match(await GetPage(), "id=\"__VIEWSTATE\" value=\"([^\"]*)\"").Groups[1].Value;
            // The products are replaced after the view state is taken, so what the postback lists
            // shows where its list comes from.
            PutProducts("Breakers");

            HttpResponseMessage response = await Http.PostAsync(PageUrl,
                new FormUrlEncodedContent(new Dictionary<string, string> { ["__VIEWSTATE"] = viewState }));

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // The postback still lists the first two products, so the list comes from view state
            // and not from a new query.
            Assert.Equal(new[] { "Cables", "Switches" }, Products(await response.Content.ReadAsStringAsync()).Select(p => p.Split('|')[2]));
        }
    }
}
