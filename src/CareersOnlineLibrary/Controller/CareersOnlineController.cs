using System;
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
            articles.AddRange(XDocument.Load(HostingEnvironment.MapPath("~/App_Data/Articles.xml")).Root.Elements("Article")
                .Select(e => new Article
                {
                    ArticleID = (int)e.Element("ArticleID"),
                    Title = (string)e.Element("Title"),
                    ShortDescription = (string)e.Element("ShortDescription"),
                    Date = (DateTime)e.Element("Date")
                })
                .OrderByDescending(a => a.Date).Take(4));
            return articles;
        }
    }
}
