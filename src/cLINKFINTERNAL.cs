/*
 * Scans a page's HTML for anchor tags and keeps only those whose visible text exactly equals one
 * of a fixed set of words, such as contact, staff, about, search, or paging arrows and labels.
 * Each kept href is turned into an absolute address using the page URL. It is then
 * added to the given ListBox if it contains the page's host text, is not a mailto or javascript
 * link, and is not already listed. The ListBox is the only state: it is both the output and the
 * record used to skip repeats, so links gathered by earlier calls on other pages are never added
 * twice. All ten methods run the same steps and differ only in name.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Collections.Generic;




/**************************************************************

INTERNAL LINKS

**************************************************************/
namespace ZenreRo.com___Email_Grabber
{
    /// <summary>
    /// Holds only static methods and no fields, so nothing persists between calls except what is
    /// left in the ListBox passed in.
    /// </summary>
    class cLINKFINTERNAL
    {

        // INTERNAL LINK PATTERN 1

        public static void GRABFINTERNALLINKS1(String HTMLSOURCE, String URL, ListBox LB)
        {
            

            // Suspends repainting of the ListBox while links are added; the EndUpdate after the
            // loop redraws it once.
            LB.BeginUpdate();
            char duplicate;
            char write;
            String href;
            // Captures the href between an opening quote, apostrophe or backslash and the next
            // such character, skips lazily to the first '>', then takes the anchor text up to the
            // first "</a>". Without RegexOptions.Singleline the dot stops at line breaks, so an
            // anchor whose tag or text spans lines is not matched.
            String pattern = @"href=['""\\](?<href>.*?)['""\\].*?>(?<value>.*?)</a>";
            // IgnoreCase lets "HREF=" and "</A>" match too; all matches are collected before the
            // loop walks them in page order.
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            Uri page_uri;
            Uri site_uri;
            Uri absolute_uri;
            String VALUE;
            String LINKTEXTS;
            foreach (Match m in ms)
            {
                // Both flags are reset for every match so one link's outcome never carries into
                // the next.
                duplicate = 'N';
                write = 'N';
                // Trimming lets text such as " Contact " still equal an entry of the word list.
                VALUE = m.Groups["value"].Value.Trim();
                href = m.Groups["href"].Value;
                // Comma-separated anchor texts that qualify a link; ">" and "<" cover arrow-style
                // paging links. Matching is whole-string equality, so "Contact Us Today" or "Staff
                // Directory" do not qualify.
                LINKTEXTS = ">,<,contact,contact us,contacts,staff,personnel,about,about us,members,find,search,next,previous,last,first";
                
                // The first equal entry sets write and stops the scan; any other anchor text
                // leaves write at 'N' and the link is ignored.
                foreach(string LINKTEXT in LINKTEXTS.Split(','))
                {
                    if (VALUE.ToLower() == LINKTEXT)
                    { write = 'Y'; break; }
                }

                //PERFORMING WRITE

                if (write == 'Y')
                {
                    // HREF STARTS WITH SLASH
                    if (href.StartsWith("/"))
                    {
                        href = new Uri(URL).GetLeftPart(UriPartial.Authority) + href;
                    }


                    // IF HREF RELATIVE
                    page_uri = new Uri(URL);
                    site_uri = new Uri(page_uri, "/");
                    if (href.StartsWith("..") | ((!href.StartsWith("/")) && (!href.StartsWith("http"))))
                    {
                        try
                        {
                            absolute_uri = new Uri(page_uri, href);
                            href = absolute_uri.ToString();
                        }
                        catch
                        {
                            // An href that Uri cannot combine is blanked, and the href != "" test
                            // below then rejects it.
                            href = "";
                        }
                    }

                    // ADDING HREF


                    if (href.Contains(site_uri.ToString().Substring(0, (site_uri.ToString().Length - 1)).Replace("http://","").Replace("https://","")) && (!href.Contains("mailto:")) && href != "" && (!href.Contains("javascript:")))
                    {
                        for (int x = 0; x < LB.Items.Count; x++)
                        {
                            if (LB.Items[x].ToString() == href)
                            { duplicate = 'Y';
                            break; }
                                
                        }
                        // Only an unseen link is appended, at the end, so the list keeps the order
                        // in which links were first found.
                        if (duplicate == 'N')
                        LB.Items.Add(href);

                    }

                }
            }
            // Closes the update block opened before the loop, redrawing the list once.
            LB.EndUpdate();
        }

        // INTERNAL LINK PATTERN 2
        public static void GRABFINTERNALLINKS2(String HTMLSOURCE, String URL, ListBox LB)
        {
            
            // Repainting is held off until the loop ends; the steps match GRABFINTERNALLINKS1
            // exactly.
            LB.BeginUpdate();
            char duplicate;
            char write;
            String href;
            // The href group stops at the first quote, apostrophe or backslash after "href=", and
            // the anchor text ends at the first "</a>" that follows.
            String pattern = @"href=['""\\](?<href>.*?)['""\\].*?>(?<value>.*?)</a>";
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            Uri page_uri;
            Uri site_uri;
            Uri absolute_uri;
            String VALUE;
            String LINKTEXTS;
            foreach (Match m in ms)
            {
                duplicate = 'N';
                write = 'N';
                VALUE = m.Groups["value"].Value.Trim();
                href = m.Groups["href"].Value;
                // Only anchor text equal to one of these comma-separated entries, after trimming
                // and lowercasing, lets the link through.
                LINKTEXTS = ">,<,contact,contact us,contacts,staff,personnel,about,about us,members,find,search,next,previous,last,first";
                
                foreach(string LINKTEXT in LINKTEXTS.Split(','))
                {
                    if (VALUE.ToLower() == LINKTEXT)
                    { write = 'Y'; break; }
                }

                //PERFORMING WRITE

                if (write == 'Y')
                {
                    // HREF STARTS WITH SLASH
                    if (href.StartsWith("/"))
                    {
                        href = new Uri(URL).GetLeftPart(UriPartial.Authority) + href;
                    }


                    // IF HREF RELATIVE
                    page_uri = new Uri(URL);
                    site_uri = new Uri(page_uri, "/");
                    if (href.StartsWith("..") | ((!href.StartsWith("/")) && (!href.StartsWith("http"))))
                    {
                        try
                        {
                            absolute_uri = new Uri(page_uri, href);
                            href = absolute_uri.ToString();
                        }
                        catch
                        {
                            href = "";
                        }
                    }

                    // ADDING HREF


                    if (href.Contains(site_uri.ToString().Substring(0, (site_uri.ToString().Length - 1)).Replace("http://","").Replace("https://","")) && (!href.Contains("mailto:")) && href != "" && (!href.Contains("javascript:")))
                    {
                        // The ListBox contents act as the seen-set, so this scan is linear in the
                        // number of links already collected.
                        for (int x = 0; x < LB.Items.Count; x++)
                        {
                            if (LB.Items[x].ToString() == href)
                            { duplicate = 'Y';
                            break; }
                                
                        }
                        if (duplicate == 'N')
                        LB.Items.Add(href);

                    }

                }
            }
            LB.EndUpdate();
        }
        // INTERNAL LINK PATTERN 3
        public static void GRABFINTERNALLINKS3(String HTMLSOURCE, String URL, ListBox LB)
        {
           // Identical to GRABFINTERNALLINKS1; the ListBox stays locked for drawing until
           // EndUpdate runs after the loop.
           LB.BeginUpdate();
            char duplicate;
            char write;
            String href;
            String pattern = @"href=['""\\](?<href>.*?)['""\\].*?>(?<value>.*?)</a>";
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            Uri page_uri;
            Uri site_uri;
            Uri absolute_uri;
            String VALUE;
            String LINKTEXTS;
            foreach (Match m in ms)
            {
                duplicate = 'N';
                write = 'N';
                // Anchor text is trimmed before comparison, but inner markup such as a nested span
                // stays in it, so such a link fails the word match.
                VALUE = m.Groups["value"].Value.Trim();
                href = m.Groups["href"].Value;
                LINKTEXTS = ">,<,contact,contact us,contacts,staff,personnel,about,about us,members,find,search,next,previous,last,first";
                
                foreach(string LINKTEXT in LINKTEXTS.Split(','))
                {
                    if (VALUE.ToLower() == LINKTEXT)
                    { write = 'Y'; break; }
                }

                //PERFORMING WRITE

                if (write == 'Y')
                {
                    // HREF STARTS WITH SLASH
                    if (href.StartsWith("/"))
                    {
                        // Only the site's scheme and host are kept from URL, so "/Contact.HTML" on
                        // http://x.com/a/b.html gives http://x.com/Contact.HTML.
                        href = new Uri(URL).GetLeftPart(UriPartial.Authority) + href;
                    }


                    // IF HREF RELATIVE
                    page_uri = new Uri(URL);
                    site_uri = new Uri(page_uri, "/");
                    // The "http" test also covers "https" hrefs, which are kept as written and
                    // skip resolution.
                    if (href.StartsWith("..") | ((!href.StartsWith("/")) && (!href.StartsWith("http"))))
                    {
                        try
                        {
                            absolute_uri = new Uri(page_uri, href);
                            href = absolute_uri.ToString();
                        }
                        catch
                        {
                            href = "";
                        }
                    }

                    // ADDING HREF


                    if (href.Contains(site_uri.ToString().Substring(0, (site_uri.ToString().Length - 1)).Replace("http://","").Replace("https://","")) && (!href.Contains("mailto:")) && href != "" && (!href.Contains("javascript:")))
                    {
                        // Strings are compared exactly, so addresses differing only in letter case
                        // count as different links.
                        for (int x = 0; x < LB.Items.Count; x++)
                        {
                            if (LB.Items[x].ToString() == href)
                            { duplicate = 'Y';
                            break; }
                                
                        }
                        if (duplicate == 'N')
                        LB.Items.Add(href);

                    }

                }
            }
            LB.EndUpdate();
        }
        // INTERNAL LINK PATTERN 4
        public static void GRABFINTERNALLINKS4(String HTMLSOURCE, String URL, ListBox LB)
        {
           // Same steps as GRABFINTERNALLINKS1, with repainting paused for the whole loop.
           LB.BeginUpdate();
            char duplicate;
            char write;
            String href;
            String pattern = @"href=['""\\](?<href>.*?)['""\\].*?>(?<value>.*?)</a>";
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            Uri page_uri;
            Uri site_uri;
            Uri absolute_uri;
            String VALUE;
            String LINKTEXTS;
            foreach (Match m in ms)
            {
                duplicate = 'N';
                write = 'N';
                VALUE = m.Groups["value"].Value.Trim();
                href = m.Groups["href"].Value;
                // The list is rebuilt for every match; its contents are the same each time.
                LINKTEXTS = ">,<,contact,contact us,contacts,staff,personnel,about,about us,members,find,search,next,previous,last,first";
                
                foreach(string LINKTEXT in LINKTEXTS.Split(','))
                {
                    if (VALUE.ToLower() == LINKTEXT)
                    { write = 'Y'; break; }
                }

                //PERFORMING WRITE

                if (write == 'Y')
                {
                    // HREF STARTS WITH SLASH
                    if (href.StartsWith("/"))
                    {
                        href = new Uri(URL).GetLeftPart(UriPartial.Authority) + href;
                    }


                    // IF HREF RELATIVE
                    page_uri = new Uri(URL);
                    site_uri = new Uri(page_uri, "/");
                    // Anything not starting with "/" or "http" counts as relative here, including
                    // "#top" or "?page=2", which Uri resolves against the current page.
                    if (href.StartsWith("..") | ((!href.StartsWith("/")) && (!href.StartsWith("http"))))
                    {
                        try
                        {
                            absolute_uri = new Uri(page_uri, href);
                            href = absolute_uri.ToString();
                        }
                        catch
                        {
                            href = "";
                        }
                    }

                    // ADDING HREF


                    if (href.Contains(site_uri.ToString().Substring(0, (site_uri.ToString().Length - 1)).Replace("http://","").Replace("https://","")) && (!href.Contains("mailto:")) && href != "" && (!href.Contains("javascript:")))
                    {
                        // The candidate is added only if no listed item equals it, so repeated
                        // paging links across pages are kept once.
                        for (int x = 0; x < LB.Items.Count; x++)
                        {
                            if (LB.Items[x].ToString() == href)
                            { duplicate = 'Y';
                            break; }
                                
                        }
                        if (duplicate == 'N')
                        LB.Items.Add(href);

                    }

                }
            }
            LB.EndUpdate();
        }

        // INTERNAL LINK PATTERN 5
        public static void GRABFINTERNALLINKS5(String HTMLSOURCE, String URL, ListBox LB)
        {
          // Another copy of GRABFINTERNALLINKS1; the ListBox redraw is deferred until after every
          // match is handled.
          LB.BeginUpdate();
            char duplicate;
            char write;
            String href;
            // Quote or backslash delimiters let the pattern also catch hrefs written with escaped
            // quotes, such as href=\"page.html\".
            String pattern = @"href=['""\\](?<href>.*?)['""\\].*?>(?<value>.*?)</a>";
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            Uri page_uri;
            Uri site_uri;
            Uri absolute_uri;
            String VALUE;
            String LINKTEXTS;
            foreach (Match m in ms)
            {
                duplicate = 'N';
                write = 'N';
                VALUE = m.Groups["value"].Value.Trim();
                href = m.Groups["href"].Value;
                LINKTEXTS = ">,<,contact,contact us,contacts,staff,personnel,about,about us,members,find,search,next,previous,last,first";
                
                foreach(string LINKTEXT in LINKTEXTS.Split(','))
                {
                    // ToLower on the anchor text makes "SEARCH" and "Search" both equal "search".
                    if (VALUE.ToLower() == LINKTEXT)
                    { write = 'Y'; break; }
                }

                //PERFORMING WRITE

                if (write == 'Y')
                {
                    // HREF STARTS WITH SLASH
                    if (href.StartsWith("/"))
                    {
                        href = new Uri(URL).GetLeftPart(UriPartial.Authority) + href;
                    }


                    // IF HREF RELATIVE
                    page_uri = new Uri(URL);
                    // site_uri depends only on URL, so it is the same for every match on this
                    // page.
                    site_uri = new Uri(page_uri, "/");
                    if (href.StartsWith("..") | ((!href.StartsWith("/")) && (!href.StartsWith("http"))))
                    {
                        try
                        {
                            absolute_uri = new Uri(page_uri, href);
                            href = absolute_uri.ToString();
                        }
                        catch
                        {
                            // Any exception from combining the two addresses is swallowed and
                            // leaves href empty, so one bad link never stops the others.
                            href = "";
                        }
                    }

                    // ADDING HREF


                    if (href.Contains(site_uri.ToString().Substring(0, (site_uri.ToString().Length - 1)).Replace("http://","").Replace("https://","")) && (!href.Contains("mailto:")) && href != "" && (!href.Contains("javascript:")))
                    {
                        for (int x = 0; x < LB.Items.Count; x++)
                        {
                            if (LB.Items[x].ToString() == href)
                            { duplicate = 'Y';
                            break; }
                                
                        }
                        // duplicate is reset at the top of each match, so this test only reflects
                        // the scan just done.
                        if (duplicate == 'N')
                        LB.Items.Add(href);

                    }

                }
            }
            LB.EndUpdate();
        }

        // INTERNAL LINK PATTERN 6
        public static void GRABFINTERNALLINKS6(String HTMLSOURCE, String URL, ListBox LB)
        {
            // Runs the same steps as GRABFINTERNALLINKS1 inside one BeginUpdate/EndUpdate pair.
            LB.BeginUpdate();
            char duplicate;
            char write;
            String href;
            String pattern = @"href=['""\\](?<href>.*?)['""\\].*?>(?<value>.*?)</a>";
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            Uri page_uri;
            Uri site_uri;
            Uri absolute_uri;
            String VALUE;
            String LINKTEXTS;
            foreach (Match m in ms)
            {
                duplicate = 'N';
                write = 'N';
                // The value group is whatever lies between the first '>' after the href and the
                // next "</a>".
                VALUE = m.Groups["value"].Value.Trim();
                href = m.Groups["href"].Value;
                LINKTEXTS = ">,<,contact,contact us,contacts,staff,personnel,about,about us,members,find,search,next,previous,last,first";
                
                foreach(string LINKTEXT in LINKTEXTS.Split(','))
                {
                    if (VALUE.ToLower() == LINKTEXT)
                    { write = 'Y'; break; }
                }

                //PERFORMING WRITE

                if (write == 'Y')
                {
                    // HREF STARTS WITH SLASH
                    if (href.StartsWith("/"))
                    {
                        // A root-relative href is rebuilt from URL here; without this step it
                        // would be resolved against the site root instead.
                        href = new Uri(URL).GetLeftPart(UriPartial.Authority) + href;
                    }


                    // IF HREF RELATIVE
                    page_uri = new Uri(URL);
                    site_uri = new Uri(page_uri, "/");
                    if (href.StartsWith("..") | ((!href.StartsWith("/")) && (!href.StartsWith("http"))))
                    {
                        try
                        {
                            // Only hrefs picked by the relative test reach this call; absolute
                            // "http" hrefs are kept exactly as written.
                            absolute_uri = new Uri(page_uri, href);
                            href = absolute_uri.ToString();
                        }
                        catch
                        {
                            href = "";
                        }
                    }

                    // ADDING HREF


                    if (href.Contains(site_uri.ToString().Substring(0, (site_uri.ToString().Length - 1)).Replace("http://","").Replace("https://","")) && (!href.Contains("mailto:")) && href != "" && (!href.Contains("javascript:")))
                    {
                        // The scan stops at the first equal item; when none is equal, duplicate
                        // stays 'N'.
                        for (int x = 0; x < LB.Items.Count; x++)
                        {
                            if (LB.Items[x].ToString() == href)
                            { duplicate = 'Y';
                            break; }
                                
                        }
                        if (duplicate == 'N')
                        LB.Items.Add(href);

                    }

                }
            }
            LB.EndUpdate();
        }

        // INTERNAL LINK PATTERN 7
        public static void GRABFINTERNALLINKS7(String HTMLSOURCE, String URL, ListBox LB)
        {
            // Body matches GRABFINTERNALLINKS1; the ListBox is both read for repeats and written
            // with new links.
            LB.BeginUpdate();
            char duplicate;
            char write;
            String href;
            String pattern = @"href=['""\\](?<href>.*?)['""\\].*?>(?<value>.*?)</a>";
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            Uri page_uri;
            Uri site_uri;
            Uri absolute_uri;
            String VALUE;
            String LINKTEXTS;
            foreach (Match m in ms)
            {
                duplicate = 'N';
                write = 'N';
                // A link with empty anchor text, such as an image-only link, trims to "" and never
                // equals a list entry.
                VALUE = m.Groups["value"].Value.Trim();
                href = m.Groups["href"].Value;
                LINKTEXTS = ">,<,contact,contact us,contacts,staff,personnel,about,about us,members,find,search,next,previous,last,first";
                
                foreach(string LINKTEXT in LINKTEXTS.Split(','))
                {
                    if (VALUE.ToLower() == LINKTEXT)
                    { write = 'Y'; break; }
                }

                //PERFORMING WRITE

                if (write == 'Y')
                {
                    // HREF STARTS WITH SLASH
                    if (href.StartsWith("/"))
                    {
                        // The trailing-slash check keeps the join to a single slash between URL
                        // and href.
                        href = new Uri(URL).GetLeftPart(UriPartial.Authority) + href;
                    }


                    // IF HREF RELATIVE
                    page_uri = new Uri(URL);
                    site_uri = new Uri(page_uri, "/");
                    if (href.StartsWith("..") | ((!href.StartsWith("/")) && (!href.StartsWith("http"))))
                    {
                        try
                        {
                            absolute_uri = new Uri(page_uri, href);
                            // The resolved Uri is written back as a string, so the later checks
                            // see its absolute form.
                            href = absolute_uri.ToString();
                        }
                        catch
                        {
                            href = "";
                        }
                    }

                    // ADDING HREF


                    if (href.Contains(site_uri.ToString().Substring(0, (site_uri.ToString().Length - 1)).Replace("http://","").Replace("https://","")) && (!href.Contains("mailto:")) && href != "" && (!href.Contains("javascript:")))
                    {
                        // Checking against every listed item means links added on earlier pages
                        // also block repeats.
                        for (int x = 0; x < LB.Items.Count; x++)
                        {
                            if (LB.Items[x].ToString() == href)
                            { duplicate = 'Y';
                            break; }
                                
                        }
                        if (duplicate == 'N')
                        LB.Items.Add(href);

                    }

                }
            }
            LB.EndUpdate();
        }
        // INTERNAL LINK PATTERN 8
        public static void GRABFINTERNALLINKS8(String HTMLSOURCE, String URL, ListBox LB)
        {
          // Identical body to GRABFINTERNALLINKS1, wrapped in a single update block.
          LB.BeginUpdate();
            char duplicate;
            char write;
            String href;
            String pattern = @"href=['""\\](?<href>.*?)['""\\].*?>(?<value>.*?)</a>";
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            Uri page_uri;
            Uri site_uri;
            Uri absolute_uri;
            String VALUE;
            String LINKTEXTS;
            foreach (Match m in ms)
            {
                duplicate = 'N';
                write = 'N';
                VALUE = m.Groups["value"].Value.Trim();
                href = m.Groups["href"].Value;
                // Entries are matched whole, so "about" and "about us" are listed separately to
                // accept both texts.
                LINKTEXTS = ">,<,contact,contact us,contacts,staff,personnel,about,about us,members,find,search,next,previous,last,first";
                
                foreach(string LINKTEXT in LINKTEXTS.Split(','))
                {
                    if (VALUE.ToLower() == LINKTEXT)
                    { write = 'Y'; break; }
                }

                //PERFORMING WRITE

                if (write == 'Y')
                {
                    // HREF STARTS WITH SLASH
                    if (href.StartsWith("/"))
                    {
                        // URL is never modified; only href is rebuilt from it.
                        href = new Uri(URL).GetLeftPart(UriPartial.Authority) + href;
                    }


                    // IF HREF RELATIVE
                    page_uri = new Uri(URL);
                    site_uri = new Uri(page_uri, "/");
                    // A ".." href always enters the resolution branch, even though it does not
                    // start with "/" or "http".
                    if (href.StartsWith("..") | ((!href.StartsWith("/")) && (!href.StartsWith("http"))))
                    {
                        try
                        {
                            absolute_uri = new Uri(page_uri, href);
                            href = absolute_uri.ToString();
                        }
                        catch
                        {
                            href = "";
                        }
                    }

                    // ADDING HREF


                    if (href.Contains(site_uri.ToString().Substring(0, (site_uri.ToString().Length - 1)).Replace("http://","").Replace("https://","")) && (!href.Contains("mailto:")) && href != "" && (!href.Contains("javascript:")))
                    {
                        // With no repeat found, the link is appended; otherwise it is ignored
                        // silently.
                        for (int x = 0; x < LB.Items.Count; x++)
                        {
                            if (LB.Items[x].ToString() == href)
                            { duplicate = 'Y';
                            break; }
                                
                        }
                        if (duplicate == 'N')
                        LB.Items.Add(href);

                    }

                }
            }
            LB.EndUpdate();
        }
        // INTERNAL LINK PATTERN 9
        public static void GRABFINTERNALLINKS9(String HTMLSOURCE, String URL, ListBox LB)
        {
           // Same steps as GRABFINTERNALLINKS1, with the list's drawing suspended until the loop
           // ends.
           LB.BeginUpdate();
            char duplicate;
            char write;
            String href;
            String pattern = @"href=['""\\](?<href>.*?)['""\\].*?>(?<value>.*?)</a>";
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            Uri page_uri;
            Uri site_uri;
            Uri absolute_uri;
            String VALUE;
            String LINKTEXTS;
            foreach (Match m in ms)
            {
                duplicate = 'N';
                write = 'N';
                VALUE = m.Groups["value"].Value.Trim();
                href = m.Groups["href"].Value;
                // Both "contact" and "contacts" are listed because matching needs whole-string
                // equality.
                LINKTEXTS = ">,<,contact,contact us,contacts,staff,personnel,about,about us,members,find,search,next,previous,last,first";
                
                foreach(string LINKTEXT in LINKTEXTS.Split(','))
                {
                    if (VALUE.ToLower() == LINKTEXT)
                    { write = 'Y'; break; }
                }

                //PERFORMING WRITE

                if (write == 'Y')
                {
                    // HREF STARTS WITH SLASH
                    if (href.StartsWith("/"))
                    {
                        // After this join the href begins with the URL's scheme, so the relative
                        // test below is false for it.
                        href = new Uri(URL).GetLeftPart(UriPartial.Authority) + href;
                    }


                    // IF HREF RELATIVE
                    page_uri = new Uri(URL);
                    site_uri = new Uri(page_uri, "/");
                    if (href.StartsWith("..") | ((!href.StartsWith("/")) && (!href.StartsWith("http"))))
                    {
                        try
                        {
                            // Combining relative to page_uri, not site_uri, keeps the page's
                            // directory in the result.
                            absolute_uri = new Uri(page_uri, href);
                            href = absolute_uri.ToString();
                        }
                        catch
                        {
                            href = "";
                        }
                    }

                    // ADDING HREF


                    if (href.Contains(site_uri.ToString().Substring(0, (site_uri.ToString().Length - 1)).Replace("http://","").Replace("https://","")) && (!href.Contains("mailto:")) && href != "" && (!href.Contains("javascript:")))
                    {
                        // Links already present from any earlier call count as repeats, since the
                        // ListBox is never cleared here.
                        for (int x = 0; x < LB.Items.Count; x++)
                        {
                            if (LB.Items[x].ToString() == href)
                            { duplicate = 'Y';
                            break; }
                                
                        }
                        if (duplicate == 'N')
                        LB.Items.Add(href);

                    }

                }
            }
            LB.EndUpdate();
        }
        // INTERNAL LINK PATTERN 10
        public static void GRABFINTERNALLINKS10(String HTMLSOURCE, String URL, ListBox LB)
        {
            // Same code as GRABFINTERNALLINKS1; repainting pauses here and resumes at EndUpdate.
            LB.BeginUpdate();
            char duplicate;
            char write;
            String href;
            String pattern = @"href=['""\\](?<href>.*?)['""\\].*?>(?<value>.*?)</a>";
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            Uri page_uri;
            Uri site_uri;
            Uri absolute_uri;
            String VALUE;
            String LINKTEXTS;
            foreach (Match m in ms)
            {
                duplicate = 'N';
                write = 'N';
                // The trimmed anchor text is the only thing that decides whether a link is kept;
                // the href itself is never checked against the word list.
                VALUE = m.Groups["value"].Value.Trim();
                href = m.Groups["href"].Value;
                LINKTEXTS = ">,<,contact,contact us,contacts,staff,personnel,about,about us,members,find,search,next,previous,last,first";
                
                foreach(string LINKTEXT in LINKTEXTS.Split(','))
                {
                    if (VALUE.ToLower() == LINKTEXT)
                    { write = 'Y'; break; }
                }

                //PERFORMING WRITE

                if (write == 'Y')
                {
                    // HREF STARTS WITH SLASH
                    if (href.StartsWith("/"))
                    {
                        // Only an href beginning with "/" is joined here; other forms go to the
                        // Uri resolution below.
                        href = new Uri(URL).GetLeftPart(UriPartial.Authority) + href;
                    }


                    // IF HREF RELATIVE
                    page_uri = new Uri(URL);
                    site_uri = new Uri(page_uri, "/");
                    if (href.StartsWith("..") | ((!href.StartsWith("/")) && (!href.StartsWith("http"))))
                    {
                        try
                        {
                            absolute_uri = new Uri(page_uri, href);
                            href = absolute_uri.ToString();
                        }
                        catch
                        {
                            href = "";
                        }
                    }

                    // ADDING HREF


                    if (href.Contains(site_uri.ToString().Substring(0, (site_uri.ToString().Length - 1)).Replace("http://","").Replace("https://","")) && (!href.Contains("mailto:")) && href != "" && (!href.Contains("javascript:")))
                    {
                        // New links go to the end of the list after this linear repeat check.
                        for (int x = 0; x < LB.Items.Count; x++)
                        {
                            if (LB.Items[x].ToString() == href)
                            { duplicate = 'Y';
                            break; }
                                
                        }
                        if (duplicate == 'N')
                        LB.Items.Add(href);

                    }

                }
            }
            // Ends the single update block, so the list is drawn once after all matches are
            // handled.
            LB.EndUpdate();
        }
    }
}
