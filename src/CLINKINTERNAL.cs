/*
 * Scans a page's HTML for href values, turns each into an absolute address using the page URL, and
 * appends to the given ListBox those that contain the site's host and are not mail, script or
 * fragment links. Every GRABINTERNALLINKS method, from 1 to 10, runs the same steps on its own
 * arguments and shares no state with the others, so any one can fill its own list on its own. Each
 * call only appends: it never clears the list or checks for entries already present, so a link
 * found twice, on one page or across calls, appears twice.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace ZenreRo.com___Email_Grabber
{
    /// <summary>
    /// Holds only static methods and no fields, so nothing carries over from one call to the next.
    /// </summary>
    class cLINKINTERNAL
    {
        /// <summary>
        /// HTMLSOURCE is the page markup, URL the page's absolute address and LB the list that
        /// receives each accepted link; results come back only through LB.
        /// </summary>
        public static void GRABINTERNALLINKS1(string HTMLSOURCE, string URL, System.Windows.Forms.ListBox LB)
        {
            // Suspends repainting of the list while items are added, so a page with many links is
            // drawn once when EndUpdate runs at the end.
            LB.BeginUpdate();
            string rex;
            // Matches href= followed directly by a single quote, double quote or backslash, then
            // captures every character up to the next of those three; an unquoted href or one with
            // spaces around the equals sign is not matched, and href="" yields an empty capture.
            rex = @"href=['""\\](?<link>[^'""\\]*)";
            string link;
            foreach (Match m in Regex.Matches(HTMLSOURCE, rex, RegexOptions.IgnoreCase))
            {
                // Group 1 is the named group link, since the pattern has no unnamed groups.
                link = m.Groups[1].Value;
                if (link.StartsWith("/"))
                {
                    link = new Uri(URL).GetLeftPart(UriPartial.Authority) + link;
                }
                // Built again for every match; a URL that is not absolute makes this constructor
                // throw outside the try below, so the exception reaches the caller.
                Uri pageurl = new Uri(URL);
                Uri basepath = new Uri(pageurl, "/");
                // Links rewritten above now begin with the site root, so this branch takes parent
                // paths, other relative paths such as page.html, and any scheme not starting with
                // http, such as mailto:, which stays absolute when resolved.
                if (link.StartsWith("..") | (!link.StartsWith("/") && !link.StartsWith("http")))
                {
                    try
                    {
                        Uri finalurl = new Uri(pageurl, link);
                        link = finalurl.ToString();
                    }
                    catch
                    {
                        // An empty string marks a link that could not be resolved; the link != ""
                        // test below then rejects it.
                        link = "";
                    }
                }
                if (link.Contains(basepath.ToString().Substring(0, basepath.ToString().Length - 1).Replace("http://", "").Replace("https://", "")) && !link.Contains("mailto:") && !link.Contains("#") && link != "" && !link.Contains("javascript:"))
                    LB.Items.Add(link);
            }
            // Pairs with BeginUpdate at the start and lets the list repaint once with every added
            // item.
            LB.EndUpdate();
        }
        /// <summary>
        /// Runs the same steps as GRABINTERNALLINKS1 on whatever page and list the caller passes.
        /// </summary>
        public static void GRABINTERNALLINKS2(string HTMLSOURCE, string URL, System.Windows.Forms.ListBox LB)
        {
            LB.BeginUpdate();
            string rex;
            rex = @"href=['""\\](?<link>[^'""\\]*)";
            string link;
            foreach (Match m in Regex.Matches(HTMLSOURCE, rex, RegexOptions.IgnoreCase))
            {
                link = m.Groups[1].Value;
                if (link.StartsWith("/"))
                {
                    link = new Uri(URL).GetLeftPart(UriPartial.Authority) + link;
                }
                // Resolving against this absolute URL gives every relative link the page's own
                // scheme and host.
                Uri pageurl = new Uri(URL);
                Uri basepath = new Uri(pageurl, "/");
                if (link.StartsWith("..") | (!link.StartsWith("/") && !link.StartsWith("http")))
                {
                    try
                    {
                        Uri finalurl = new Uri(pageurl, link);
                        link = finalurl.ToString();
                    }
                    catch
                    {
                        link = "";
                    }
                }
                if (link.Contains(basepath.ToString().Substring(0, basepath.ToString().Length - 1).Replace("http://", "").Replace("https://", "")) && !link.Contains("mailto:") && !link.Contains("#") && link != "" && !link.Contains("javascript:"))
                    LB.Items.Add(link);
            }
            LB.EndUpdate();
        }
        /// <summary>
        /// Runs the same steps as GRABINTERNALLINKS1 with its own arguments and list.
        /// </summary>
        public static void GRABINTERNALLINKS3(string HTMLSOURCE, string URL, System.Windows.Forms.ListBox LB)
        {
            LB.BeginUpdate();
            string rex;
            // Because of IgnoreCase, HREF= and Href= match as well as href=.
            rex = @"href=['""\\](?<link>[^'""\\]*)";
            string link;
            foreach (Match m in Regex.Matches(HTMLSOURCE, rex, RegexOptions.IgnoreCase))
            {
                link = m.Groups[1].Value;
                if (link.StartsWith("/"))
                {
                    link = new Uri(URL).GetLeftPart(UriPartial.Authority) + link;
                }
                Uri pageurl = new Uri(URL);
                Uri basepath = new Uri(pageurl, "/");
                if (link.StartsWith("..") | (!link.StartsWith("/") && !link.StartsWith("http")))
                {
                    try
                    {
                        Uri finalurl = new Uri(pageurl, link);
                        link = finalurl.ToString();
                    }
                    catch
                    {
                        link = "";
                    }
                }
                if (link.Contains(basepath.ToString().Substring(0, basepath.ToString().Length - 1).Replace("http://", "").Replace("https://", "")) && !link.Contains("mailto:") && !link.Contains("#") && link != "" && !link.Contains("javascript:"))
                    LB.Items.Add(link);
            }
            LB.EndUpdate();
        }
        /// <summary>
        /// Runs the same steps as GRABINTERNALLINKS1 with its own arguments and list.
        /// </summary>
        public static void GRABINTERNALLINKS4(string HTMLSOURCE, string URL, System.Windows.Forms.ListBox LB)
        {
            LB.BeginUpdate();
            string rex;
            rex = @"href=['""\\](?<link>[^'""\\]*)";
            string link;
            foreach (Match m in Regex.Matches(HTMLSOURCE, rex, RegexOptions.IgnoreCase))
            {
                link = m.Groups[1].Value;
                if (link.StartsWith("/"))
                {
                    link = new Uri(URL).GetLeftPart(UriPartial.Authority) + link;
                }
                Uri pageurl = new Uri(URL);
                Uri basepath = new Uri(pageurl, "/");
                // A javascript: link takes this branch, comes back as an absolute address with
                // that scheme, and is then dropped by the javascript: test below.
                if (link.StartsWith("..") | (!link.StartsWith("/") && !link.StartsWith("http")))
                {
                    try
                    {
                        Uri finalurl = new Uri(pageurl, link);
                        link = finalurl.ToString();
                    }
                    catch
                    {
                        link = "";
                    }
                }
                if (link.Contains(basepath.ToString().Substring(0, basepath.ToString().Length - 1).Replace("http://", "").Replace("https://", "")) && !link.Contains("mailto:") && !link.Contains("#") && link != "" && !link.Contains("javascript:"))
                    LB.Items.Add(link);
            }
            LB.EndUpdate();
        }
        /// <summary>
        /// Runs the same steps as GRABINTERNALLINKS1 with its own arguments and list.
        /// </summary>
        public static void GRABINTERNALLINKS5(string HTMLSOURCE, string URL, System.Windows.Forms.ListBox LB)
        {
            LB.BeginUpdate();
            string rex;
            rex = @"href=['""\\](?<link>[^'""\\]*)";
            string link;
            foreach (Match m in Regex.Matches(HTMLSOURCE, rex, RegexOptions.IgnoreCase))
            {
                link = m.Groups[1].Value;
                if (link.StartsWith("/"))
                {
                    link = new Uri(URL).GetLeftPart(UriPartial.Authority) + link;
                }
                Uri pageurl = new Uri(URL);
                Uri basepath = new Uri(pageurl, "/");
                if (link.StartsWith("..") | (!link.StartsWith("/") && !link.StartsWith("http")))
                {
                    try
                    {
                        Uri finalurl = new Uri(pageurl, link);
                        link = finalurl.ToString();
                    }
                    catch
                    {
                        link = "";
                    }
                }
                if (link.Contains(basepath.ToString().Substring(0, basepath.ToString().Length - 1).Replace("http://", "").Replace("https://", "")) && !link.Contains("mailto:") && !link.Contains("#") && link != "" && !link.Contains("javascript:"))
                    LB.Items.Add(link);
            }
            LB.EndUpdate();
        }
        /// <summary>
        /// Runs the same steps as GRABINTERNALLINKS1 with its own arguments and list.
        /// </summary>
        public static void GRABINTERNALLINKS6(string HTMLSOURCE, string URL, System.Windows.Forms.ListBox LB)
        {
            LB.BeginUpdate();
            string rex;
            rex = @"href=['""\\](?<link>[^'""\\]*)";
            string link;
            foreach (Match m in Regex.Matches(HTMLSOURCE, rex, RegexOptions.IgnoreCase))
            {
                link = m.Groups[1].Value;
                if (link.StartsWith("/"))
                {
                    link = new Uri(URL).GetLeftPart(UriPartial.Authority) + link;
                }
                Uri pageurl = new Uri(URL);
                Uri basepath = new Uri(pageurl, "/");
                if (link.StartsWith("..") | (!link.StartsWith("/") && !link.StartsWith("http")))
                {
                    try
                    {
                        Uri finalurl = new Uri(pageurl, link);
                        link = finalurl.ToString();
                    }
                    catch
                    {
                        link = "";
                    }
                }
                if (link.Contains(basepath.ToString().Substring(0, basepath.ToString().Length - 1).Replace("http://", "").Replace("https://", "")) && !link.Contains("mailto:") && !link.Contains("#") && link != "" && !link.Contains("javascript:"))
                    LB.Items.Add(link);
            }
            LB.EndUpdate();
        }
        /// <summary>
        /// Runs the same steps as GRABINTERNALLINKS1 with its own arguments and list.
        /// </summary>
        public static void GRABINTERNALLINKS7(string HTMLSOURCE, string URL, System.Windows.Forms.ListBox LB)
        {
            LB.BeginUpdate();
            string rex;
            rex = @"href=['""\\](?<link>[^'""\\]*)";
            string link;
            foreach (Match m in Regex.Matches(HTMLSOURCE, rex, RegexOptions.IgnoreCase))
            {
                link = m.Groups[1].Value;
                if (link.StartsWith("/"))
                {
                    link = new Uri(URL).GetLeftPart(UriPartial.Authority) + link;
                }
                Uri pageurl = new Uri(URL);
                Uri basepath = new Uri(pageurl, "/");
                if (link.StartsWith("..") | (!link.StartsWith("/") && !link.StartsWith("http")))
                {
                    try
                    {
                        Uri finalurl = new Uri(pageurl, link);
                        link = finalurl.ToString();
                    }
                    catch
                    {
                        link = "";
                    }
                }
                // A link like page.html#top contains #, so it is dropped even though its page lies
                // on the same site.
                if (link.Contains(basepath.ToString().Substring(0, basepath.ToString().Length - 1).Replace("http://", "").Replace("https://", "")) && !link.Contains("mailto:") && !link.Contains("#") && link != "" && !link.Contains("javascript:"))
                    LB.Items.Add(link);
            }
            LB.EndUpdate();
        }
        /// <summary>
        /// Runs the same steps as GRABINTERNALLINKS1 with its own arguments and list.
        /// </summary>
        public static void GRABINTERNALLINKS8(string HTMLSOURCE, string URL, System.Windows.Forms.ListBox LB)
        {
            LB.BeginUpdate();
            string rex;
            rex = @"href=['""\\](?<link>[^'""\\]*)";
            string link;
            // With no href matches the loop body never runs, and the list is only frozen and
            // released.
            foreach (Match m in Regex.Matches(HTMLSOURCE, rex, RegexOptions.IgnoreCase))
            {
                link = m.Groups[1].Value;
                if (link.StartsWith("/"))
                {
                    link = new Uri(URL).GetLeftPart(UriPartial.Authority) + link;
                }
                Uri pageurl = new Uri(URL);
                Uri basepath = new Uri(pageurl, "/");
                if (link.StartsWith("..") | (!link.StartsWith("/") && !link.StartsWith("http")))
                {
                    try
                    {
                        Uri finalurl = new Uri(pageurl, link);
                        link = finalurl.ToString();
                    }
                    catch
                    {
                        link = "";
                    }
                }
                if (link.Contains(basepath.ToString().Substring(0, basepath.ToString().Length - 1).Replace("http://", "").Replace("https://", "")) && !link.Contains("mailto:") && !link.Contains("#") && link != "" && !link.Contains("javascript:"))
                    LB.Items.Add(link);
            }
            LB.EndUpdate();
        }
        /// <summary>
        /// Runs the same steps as GRABINTERNALLINKS1 with its own arguments and list.
        /// </summary>
        public static void GRABINTERNALLINKS9(string HTMLSOURCE, string URL, System.Windows.Forms.ListBox LB)
        {
            LB.BeginUpdate();
            string rex;
            rex = @"href=['""\\](?<link>[^'""\\]*)";
            string link;
            foreach (Match m in Regex.Matches(HTMLSOURCE, rex, RegexOptions.IgnoreCase))
            {
                link = m.Groups[1].Value;
                if (link.StartsWith("/"))
                {
                    link = new Uri(URL).GetLeftPart(UriPartial.Authority) + link;
                }
                Uri pageurl = new Uri(URL);
                Uri basepath = new Uri(pageurl, "/");
                if (link.StartsWith("..") | (!link.StartsWith("/") && !link.StartsWith("http")))
                {
                    try
                    {
                        Uri finalurl = new Uri(pageurl, link);
                        link = finalurl.ToString();
                    }
                    catch
                    {
                        link = "";
                    }
                }
                // Items are added in the order their href values occur in HTMLSOURCE.
                if (link.Contains(basepath.ToString().Substring(0, basepath.ToString().Length - 1).Replace("http://", "").Replace("https://", "")) && !link.Contains("mailto:") && !link.Contains("#") && link != "" && !link.Contains("javascript:"))
                    LB.Items.Add(link);
            }
            LB.EndUpdate();
        }
        /// <summary>
        /// Runs the same steps as GRABINTERNALLINKS1 with its own arguments and list.
        /// </summary>
        public static void GRABINTERNALLINKS10(string HTMLSOURCE, string URL, System.Windows.Forms.ListBox LB)
        {
            LB.BeginUpdate();
            string rex;
            rex = @"href=['""\\](?<link>[^'""\\]*)";
            string link;
            foreach (Match m in Regex.Matches(HTMLSOURCE, rex, RegexOptions.IgnoreCase))
            {
                link = m.Groups[1].Value;
                if (link.StartsWith("/"))
                {
                    link = new Uri(URL).GetLeftPart(UriPartial.Authority) + link;
                }
                Uri pageurl = new Uri(URL);
                Uri basepath = new Uri(pageurl, "/");
                if (link.StartsWith("..") | (!link.StartsWith("/") && !link.StartsWith("http")))
                {
                    try
                    {
                        Uri finalurl = new Uri(pageurl, link);
                        link = finalurl.ToString();
                    }
                    catch
                    {
                        link = "";
                    }
                }
                // A mailto: link resolved above keeps its scheme, so the mailto: test rejects it
                // even when its address contains the site's host.
                if (link.Contains(basepath.ToString().Substring(0, basepath.ToString().Length - 1).Replace("http://", "").Replace("https://", "")) && !link.Contains("mailto:") && !link.Contains("#") && link != "" && !link.Contains("javascript:"))
                    LB.Items.Add(link);
            }
            // Reached only after every match is handled, so the list shows the whole page's links
            // at once.
            LB.EndUpdate();
        }
    }
}
