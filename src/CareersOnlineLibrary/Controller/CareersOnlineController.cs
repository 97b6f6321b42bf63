/*
 * Serves articles read from App_Data/Articles.xml, either the four newest or one looked up by ID.
 * Each call loads and parses the file again. The mapping runs lazily, so a missing ArticleID or
 * Date element throws while the results are read, and a missing text element becomes null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Hosting;
using System.Xml.Linq;
using CareersOnlineLibrary.Entity;

namespace CareersOnlineLibrary.Controller
{
    public class CareersOnlineController
    {
        public ArticleCollection GetTop4Articles()
        {
            ArticleCollection articles = new ArticleCollection();
            // Sorts newest first. With fewer than four articles the list is shorter, and with none
            // it is empty.
            articles.AddRange(ReadArticles().OrderByDescending(a => a.Date).Take(4));
            return articles;
        }

        public Article GetArticle(int articleID)
        {
            // Gives null when no ID matches. If IDs repeat, the first in file order wins.
            return ReadArticles().FirstOrDefault(a => a.ArticleID == articleID);
        }

        private IEnumerable<Article> ReadArticles()
        {
            return XDocument.Load(HostingEnvironment.MapPath("~/App_Data/Articles.xml")).Root.Elements("Article")
                .Select(e => new Article
                {
                    ArticleID = (int)e.Element("ArticleID"),
                    Title = (string)e.Element("Title"),
                    ShortDescription = (string)e.Element("ShortDescription"),
                    Description = (string)e.Element("Description"),
                    Date = (DateTime)e.Element("Date")
                });
        }
    }
}
