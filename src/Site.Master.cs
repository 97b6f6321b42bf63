/*
 * Builds the master page's sidebar list of the top four articles from CareersOnlineController on
 * every page load, and adds hover highlighting to grid data rows. RefreshArticles appends four
 * rows per article to ArticlesTable: title, short description, a read-more link with the date, and
 * a separator image. It never clears existing rows, so calling it twice in one request lists each
 * article twice.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CareersOnlineLibrary.Entity;
using CareersOnlineLibrary.Controller;

namespace WebApplication1
{
    public class SiteMaster : System.Web.UI.MasterPage
    {
        protected ContentPlaceHolder HeadContent;
        protected ScriptManager ScriptManager1;
        protected LoginView HeadLoginView;
        protected LoginView LoginView1;
        protected HtmlImage head;
        protected Label Label1;
        protected LoginView LoginView2;
        protected Label Label2;
        protected Label Label3;
        protected Table ArticlesTable;
        protected ContentPlaceHolder MainContent;
        protected HtmlImage Img1;
        protected HtmlImage Img2;
        protected HtmlImage Img3;

        protected void Page_Load(object sender, EventArgs e)
        {
            RefreshArticles();
        }

        public void RefreshArticles()
        {
            CareersOnlineController coc = new CareersOnlineController();
            ArticleCollection articles = coc.GetTop4Articles();

            foreach (Article article in articles)
            {
                TableRow r;

                //title start
                r = new TableRow();
                r.Cells.Add(new TableCell());
                r.Cells[0].ForeColor = System.Drawing.Color.Navy;
                r.Cells[0].Width=200;
                // The title is HTML-encoded before being wrapped in the fixed font markup, so
                // markup in a title shows as text.
                r.Cells[0].Text = "<FONT SIZE=3 COLOR=LightSkyBlue FACE=Aerial><B>" + HttpUtility.HtmlEncode(article.Title) + "</B></FONT>";
                ArticlesTable.Rows.Add(r);
                // title ends

                //short description start
                r = new TableRow();
                r.Cells.Add(new TableCell());
                r.Cells[0].Width = 200;
                // Spanning two columns lets the description run under both cells of the
                // link-and-date row below.
                r.Cells[0].ColumnSpan = 2;
                r.Cells[0].Text = HttpUtility.HtmlEncode(article.ShortDescription);
                ArticlesTable.Rows.Add(r);
                //short description end

                //read more+date start
                r = new TableRow();
                r.Height = 50;
                r.HorizontalAlign = HorizontalAlign.Left;
                r.VerticalAlign = VerticalAlign.Middle;
                r.Cells.Add(new TableCell());
                r.Cells.Add(new TableCell());
                // The ArticleID in the query string selects which article the detail page shows.
                r.Cells[0].Text = "<B><a href='/Articles/ArticleDetail.aspx?ArticleID=" + article.ArticleID.ToString() + "'class='hide' ID='HeadLoginStatus' >Read More >></a></B>";

                DateTime tempDate;
                // The date is turned into a string and parsed back using the current culture;
                // DateTime.Parse throws if that text cannot be read as a date.
                tempDate = DateTime.Parse(article.Date.ToString());
                r.Cells[1].HorizontalAlign = HorizontalAlign.Right;
                // The format gives an abbreviated month name, a two-digit day and a four-digit
                // year.
                r.Cells[1].Text = string.Format("<i>{0}</i>", tempDate.ToString("MMM dd, yyyy"));
                ArticlesTable.Rows.Add(r);
                //read+date ends

                //image separator start

                r = new TableRow();
                r.Cells.Add(new TableCell());
                r.Cells.Add(new TableCell());
                r.Cells[0].ColumnSpan = 2;
                // The row is already in the table, and the image added to its first cell below
                // still renders.
                ArticlesTable.Rows.Add(r);

                // ResolveUrl replaces the leading ~ with the application root path.
                string ImageLocation = ResolveUrl("~\\Images\\separator.jpg");
                Image Image2 = new Image();
                Image2.ImageUrl = ImageLocation;
                Image2.Width = 200;
                Image2.Height = 32;
                Image2.Visible = true;
                r.Cells[0].Controls.Add(Image2);
                r.Cells[0].HorizontalAlign = HorizontalAlign.Center;
                //image separator ends
            }
        }
        protected void latestArticles_RowDataBound(object sender, GridViewRowEventArgs e)
        {
        }

        protected void latestArticles_RowCreated(object sender, GridViewRowEventArgs e)
        {
            // Only data rows get the effect; header and footer rows are left alone.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                //for each row in the table add the mouseover effect
                e.Row.Attributes.Add("onmouseover", "this.originalstyle=this.style.backgroundColor;this.style.backgroundColor='#bfcbd6'");
                e.Row.Attributes.Add("onmouseout", "this.style.backgroundColor=this.originalstyle;");
            }
        }
    }
}
