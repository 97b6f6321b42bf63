/*
 * A list of articles that adds no members to List<Article>.
 */
using System.Collections.Generic;

namespace CareersOnlineLibrary.Entity
{
    public class ArticleCollection : List<Article>
    {
    }
}
