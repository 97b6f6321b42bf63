/*
 * Holds one article, filled field by field from the XML by the controller.
 */
using System;

namespace CareersOnlineLibrary.Entity
{
    public class Article
    {
        public int ArticleID { get; set; }
        public string Title { get; set; }
        public string ShortDescription { get; set; }
        public string Description { get; set; }
        public DateTime Date { get; set; }
    }
}
