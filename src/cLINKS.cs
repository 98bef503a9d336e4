/*
 * Pulls every href value out of a page's HTML text, drops unwanted ones, turns the rest into full
 * addresses and appends them to a given ListBox. Each GRABLINKS method runs the same steps on its
 * own. It scans the HTML with a regex, filters each captured value, joins or resolves it against
 * the page address URL, then adds it to the list. The methods share no state: all input comes
 * through their three parameters and all output goes into the ListBox passed in, so the caller
 * picks the target list by picking which method to call. Nothing is returned and the list is never
 * cleared first.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
namespace ZenreRo.com___Email_Grabber
{
    /// <summary>
    /// Holds only static methods, so it is used without creating an instance.
    /// </summary>
    class cLINKS
    {
        /// <summary>
        /// HTMLSOURCE is the page markup to scan, URL the absolute address used as the base for
        /// relative links, and LB the list that receives one entry per kept link, in the order the
        /// links appear in the HTML.
        /// </summary>
        public static void GRABLINKS1(string HTMLSOURCE, string URL, ListBox LB)
        {
            // Matches "href=" followed by a single quote, double quote or backslash, then captures
            // every following character up to the next such character into the named group link.
            // Because IgnoreCase is passed, "HREF=" matches too. Unquoted values such as
            // href=page.html are not matched, and an empty value like href="" gives an empty
            // capture.
            string pattern = "href=['\"\\\\](?<link>[^'\"\\\\]*)";

            //Regex.Matches will return all occurrences Match upon searching the string with the regular expression
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            // Reused for each match; holds the link while it is filtered and rewritten.
            string link;
            foreach (Match m in ms)
            {
                // The pattern has no unnamed groups, so group 1 is the named group link.
                link = m.Groups[1].Value;
                // Skips empty captures and any value containing "#", "mailto:" or "javascript:"
                // anywhere in it, so "page.html#top" is dropped as well as "#top".
                if (!(link == "") && !link.Contains("#") && !link.Contains("mailto:") && link != "" && !link.Contains("javascript:"))
                {
                    // A link beginning with "/" is joined directly onto the scheme and host of the
                    // page address as text rather than resolved by Uri.
                    if (link.StartsWith("/"))
                    {
                        link = new Uri(URL).GetLeftPart(UriPartial.Authority) + link;
                    }
                    // Built for every kept link; if URL is not an absolute address this
                    // constructor throws, and since it is outside the try the exception leaves the
                    // method and later links are not added.
                    Uri baseUri = new Uri(URL);
                    // After the join above, a former "/" link starts with the page's host, so
                    // this branch takes only ".." paths and links not starting with "/" or "http";
                    // values starting with "http", including "https", are kept as written. The
                    // single | and & evaluate every operand but give the same result as || and &&.
                    if (link.StartsWith("..") | (!link.StartsWith("/") & !link.StartsWith("http")))
                    {
                        try
                        {
                            Uri absoluteUri = new Uri(baseUri, link);
                            link = absoluteUri.ToString();
                        }
                        catch
                        {
                            // A value the Uri constructor rejects becomes an empty string, which
                            // the next step still adds to the list.
                            link = "";
                        }
                    }

                    // No duplicate check is made, so a link found twice appears twice, and entries
                    // from earlier calls stay in the list. As a Windows Forms control, LB must be
                    // used from the thread that created it.
                    LB.Items.Add(link);
                }
            }
        }
        /// <summary>
        /// Runs the same steps as GRABLINKS1 and gives the same entries for the same input; only
        /// the ListBox the caller passes in differs.
        /// </summary>
        public static void GRABLINKS2(string HTMLSOURCE, string URL, ListBox LB)
        {
            string pattern = "href=['\"\\\\](?<link>[^'\"\\\\]*)";

            //Regex.Matches will return all occurrences Match upon searching the string with the regular expression
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            string link;
            foreach (Match m in ms)
            {
                link = m.Groups[1].Value;
                if (!(link == "") && !link.Contains("#") && !link.Contains("mailto:") && link != "" && !link.Contains("javascript:"))
                {
                    if (link.StartsWith("/"))
                    {
                        link = new Uri(URL).GetLeftPart(UriPartial.Authority) + link;
                    }
                    Uri baseUri = new Uri(URL);
                    if (link.StartsWith("..") | (!link.StartsWith("/") & !link.StartsWith("http")))
                    {
                        try
                        {
                            Uri absoluteUri = new Uri(baseUri, link);
                            link = absoluteUri.ToString();
                        }
                        catch
                        {
                            link = "";
                        }
                    }
                    // Each link that passes the filter adds exactly one entry, possibly empty, to
                    // LB.
                    LB.Items.Add(link);
                }
            }
        }
        /// <summary>
        /// Same steps and results as GRABLINKS1; HTML with no href matches leaves LB unchanged.
        /// </summary>
        public static void GRABLINKS3(string HTMLSOURCE, string URL, ListBox LB)
        {
            string pattern = "href=['\"\\\\](?<link>[^'\"\\\\]*)";

            //Regex.Matches will return all occurrences Match upon searching the string with the regular expression
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            string link;
            foreach (Match m in ms)
            {
                link = m.Groups[1].Value;
                if (!(link == "") && !link.Contains("#") && !link.Contains("mailto:") && link != "" && !link.Contains("javascript:"))
                {
                    if (link.StartsWith("/"))
                    {
                        link = new Uri(URL).GetLeftPart(UriPartial.Authority) + link;
                    }
                    Uri baseUri = new Uri(URL);
                    if (link.StartsWith("..") | (!link.StartsWith("/") & !link.StartsWith("http")))
                    {
                        try
                        {
                            Uri absoluteUri = new Uri(baseUri, link);
                            link = absoluteUri.ToString();
                        }
                        catch
                        {
                            link = "";
                        }
                    }
                    LB.Items.Add(link);
                }
            }
        }
        /// <summary>
        /// Same steps as GRABLINKS1, writing into whichever ListBox is passed as LB.
        /// </summary>
        public static void GRABLINKS4(string HTMLSOURCE, string URL, ListBox LB)
        {
            string pattern = "href=['\"\\\\](?<link>[^'\"\\\\]*)";

            //Regex.Matches will return all occurrences Match upon searching the string with the regular expression
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            string link;
            foreach (Match m in ms)
            {
                link = m.Groups[1].Value;
                if (!(link == "") && !link.Contains("#") && !link.Contains("mailto:") && link != "" && !link.Contains("javascript:"))
                {
                    if (link.StartsWith("/"))
                    {
                        link = new Uri(URL).GetLeftPart(UriPartial.Authority) + link;
                    }
                    Uri baseUri = new Uri(URL);
                    if (link.StartsWith("..") | (!link.StartsWith("/") & !link.StartsWith("http")))
                    {
                        // Because every exception type is caught, any failure in resolving or
                        // converting the link yields an empty entry instead of stopping the loop.
                        try
                        {
                            Uri absoluteUri = new Uri(baseUri, link);
                            link = absoluteUri.ToString();
                        }
                        catch
                        {
                            link = "";
                        }
                    }
                    LB.Items.Add(link);
                }
            }
        }
        /// <summary>
        /// Same steps as GRABLINKS1; entries are appended after any already in LB.
        /// </summary>
        public static void GRABLINKS5(string HTMLSOURCE, string URL, ListBox LB)
        {
            string pattern = "href=['\"\\\\](?<link>[^'\"\\\\]*)";

            //Regex.Matches will return all occurrences Match upon searching the string with the regular expression
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            string link;
            foreach (Match m in ms)
            {
                // Group.Value is never null, so the Contains and StartsWith checks below can run
                // on it without a null test.
                link = m.Groups[1].Value;
                if (!(link == "") && !link.Contains("#") && !link.Contains("mailto:") && link != "" && !link.Contains("javascript:"))
                {
                    if (link.StartsWith("/"))
                    {
                        link = new Uri(URL).GetLeftPart(UriPartial.Authority) + link;
                    }
                    Uri baseUri = new Uri(URL);
                    if (link.StartsWith("..") | (!link.StartsWith("/") & !link.StartsWith("http")))
                    {
                        try
                        {
                            Uri absoluteUri = new Uri(baseUri, link);
                            link = absoluteUri.ToString();
                        }
                        catch
                        {
                            link = "";
                        }
                    }
                    LB.Items.Add(link);
                }
            }
        }
        /// <summary>
        /// Same steps as GRABLINKS1; passing null for HTMLSOURCE makes Regex.Matches throw
        /// ArgumentNullException before anything is added.
        /// </summary>
        public static void GRABLINKS6(string HTMLSOURCE, string URL, ListBox LB)
        {
            string pattern = "href=['\"\\\\](?<link>[^'\"\\\\]*)";

            //Regex.Matches will return all occurrences Match upon searching the string with the regular expression
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            string link;
            foreach (Match m in ms)
            {
                link = m.Groups[1].Value;
                if (!(link == "") && !link.Contains("#") && !link.Contains("mailto:") && link != "" && !link.Contains("javascript:"))
                {
                    if (link.StartsWith("/"))
                    {
                        link = new Uri(URL).GetLeftPart(UriPartial.Authority) + link;
                    }
                    Uri baseUri = new Uri(URL);
                    if (link.StartsWith("..") | (!link.StartsWith("/") & !link.StartsWith("http")))
                    {
                        try
                        {
                            Uri absoluteUri = new Uri(baseUri, link);
                            link = absoluteUri.ToString();
                        }
                        catch
                        {
                            link = "";
                        }
                    }
                    LB.Items.Add(link);
                }
            }
        }
        /// <summary>
        /// Same steps as GRABLINKS1, filling the list passed as LB.
        /// </summary>
        public static void GRABLINKS7(string HTMLSOURCE, string URL, ListBox LB)
        {
            string pattern = "href=['\"\\\\](?<link>[^'\"\\\\]*)";

            //Regex.Matches will return all occurrences Match upon searching the string with the regular expression
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            string link;
            foreach (Match m in ms)
            {
                link = m.Groups[1].Value;
                // The filter tests plain substrings, so a path such as "/help#faq" is dropped
                // along with pure anchors.
                if (!(link == "") && !link.Contains("#") && !link.Contains("mailto:") && link != "" && !link.Contains("javascript:"))
                {
                    if (link.StartsWith("/"))
                    {
                        link = new Uri(URL).GetLeftPart(UriPartial.Authority) + link;
                    }
                    Uri baseUri = new Uri(URL);
                    if (link.StartsWith("..") | (!link.StartsWith("/") & !link.StartsWith("http")))
                    {
                        try
                        {
                            Uri absoluteUri = new Uri(baseUri, link);
                            link = absoluteUri.ToString();
                        }
                        catch
                        {
                            link = "";
                        }
                    }
                    LB.Items.Add(link);
                }
            }
        }
        /// <summary>
        /// Same steps as GRABLINKS1, appending to the list passed as LB.
        /// </summary>
        public static void GRABLINKS8(string HTMLSOURCE, string URL, ListBox LB)
        {
            string pattern = "href=['\"\\\\](?<link>[^'\"\\\\]*)";

            //Regex.Matches will return all occurrences Match upon searching the string with the regular expression
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            string link;
            foreach (Match m in ms)
            {
                link = m.Groups[1].Value;
                if (!(link == "") && !link.Contains("#") && !link.Contains("mailto:") && link != "" && !link.Contains("javascript:"))
                {
                    if (link.StartsWith("/"))
                    {
                        link = new Uri(URL).GetLeftPart(UriPartial.Authority) + link;
                    }
                    Uri baseUri = new Uri(URL);
                    if (link.StartsWith("..") | (!link.StartsWith("/") & !link.StartsWith("http")))
                    {
                        try
                        {
                            Uri absoluteUri = new Uri(baseUri, link);
                            link = absoluteUri.ToString();
                        }
                        catch
                        {
                            link = "";
                        }
                    }
                    // Links are added in match order, which follows their position in HTMLSOURCE.
                    LB.Items.Add(link);
                }
            }
        }
        /// <summary>
        /// Same steps as GRABLINKS1 for the list given as LB.
        /// </summary>
        public static void GRABLINKS9(string HTMLSOURCE, string URL, ListBox LB)
        {
            string pattern = "href=['\"\\\\](?<link>[^'\"\\\\]*)";

            //Regex.Matches will return all occurrences Match upon searching the string with the regular expression
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            string link;
            foreach (Match m in ms)
            {
                link = m.Groups[1].Value;
                if (!(link == "") && !link.Contains("#") && !link.Contains("mailto:") && link != "" && !link.Contains("javascript:"))
                {
                    if (link.StartsWith("/"))
                    {
                        link = new Uri(URL).GetLeftPart(UriPartial.Authority) + link;
                    }
                    Uri baseUri = new Uri(URL);
                    if (link.StartsWith("..") | (!link.StartsWith("/") & !link.StartsWith("http")))
                    {
                        try
                        {
                            // Relative values such as "img/a.png" resolve against the folder of
                            // the page address, not against its host root.
                            Uri absoluteUri = new Uri(baseUri, link);
                            link = absoluteUri.ToString();
                        }
                        catch
                        {
                            link = "";
                        }
                    }
                    LB.Items.Add(link);
                }
            }
        }
        /// <summary>
        /// Same steps as GRABLINKS1, appending to the list given as LB.
        /// </summary>
        public static void GRABLINKS10(string HTMLSOURCE, string URL, ListBox LB)
        {
            string pattern = "href=['\"\\\\](?<link>[^'\"\\\\]*)";

            //Regex.Matches will return all occurrences Match upon searching the string with the regular expression
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            string link;
            foreach (Match m in ms)
            {
                link = m.Groups[1].Value;
                if (!(link == "") && !link.Contains("#") && !link.Contains("mailto:") && link != "" && !link.Contains("javascript:"))
                {
                    if (link.StartsWith("/"))
                    {
                        link = new Uri(URL).GetLeftPart(UriPartial.Authority) + link;
                    }
                    Uri baseUri = new Uri(URL);
                    if (link.StartsWith("..") | (!link.StartsWith("/") & !link.StartsWith("http")))
                    {
                        try
                        {
                            Uri absoluteUri = new Uri(baseUri, link);
                            link = absoluteUri.ToString();
                        }
                        catch
                        {
                            link = "";
                        }
                    }
                    // Adds the rewritten link, or an empty entry if resolution failed, to LB.
                    LB.Items.Add(link);
                }
            }
        }
    }
}
