/*
 * Shows the article chosen by the ArticleID query-string value, putting its HTML-encoded title and
 * description and its formatted date into three labels. A value that is not an integer, or an ID
 * with no matching article, gets status 404 instead.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using CareersOnlineLibrary.Entity;
using CareersOnlineLibrary.Controller;

namespace WebApplication1.Articles
{
    public class ArticleDetail : System.Web.UI.Page
    {
        protected Label TitleLabel;
        protected Label DateLabel;
        protected Label DescriptionLabel;

        protected void Page_Load(object sender, EventArgs e)
        {
            int articleID;
            Article article = null;
            if (int.TryParse(Request.QueryString["ArticleID"], out articleID))
            {
                article = new CareersOnlineController().GetArticle(articleID);
            }
            if (article == null)
            {
                // Returning here keeps the code below from using a null article, and leaves the
                // labels unset.
                Response.StatusCode = 404;
                return;
            }
            TitleLabel.Text = HttpUtility.HtmlEncode(article.Title);
            DateLabel.Text = article.Date.ToString("MMM dd, yyyy");
            DescriptionLabel.Text = HttpUtility.HtmlEncode(article.Description);
        }
    }
}
