using System;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace ZenreRo.com___Email_Grabber
{
    class cGRESULTS
    {
        public static void GRABGOOGLERESULT1(string HTMLSOURCE, ListBox LB)
        {
            // Suspends ListBox repainting until EndUpdate; if HTMLSOURCE is null, Regex.Matches
            // throws before EndUpdate runs, so the list stays suspended.
            LB.BeginUpdate();

            string REGX = "q=http://(?<value>.*?)&amp";
            MatchCollection mc = Regex.Matches(HTMLSOURCE, REGX, RegexOptions.IgnoreCase);

            foreach (Match m in mc)
            {
                String RESULTURL = m.Groups["value"].Value;

                if (!RESULTURL.StartsWith("http://") && !RESULTURL.StartsWith("https://"))
                {
                    RESULTURL = "http://" + RESULTURL;
                }

                if (!RESULTURL.Contains("youtube") && !RESULTURL.Contains("wiki"))
                    LB.Items.Add(RESULTURL);
            }

            LB.EndUpdate();
        }

        public static void GRABGOOGLERESULT2(string HTMLSOURCE, ListBox LB)
        {
            // An empty or match-free source still passes through BeginUpdate and EndUpdate and
            // leaves the list unchanged.
            LB.BeginUpdate();

            string REGX = "q=http://(?<value>.*?)&amp";
            MatchCollection mc = Regex.Matches(HTMLSOURCE, REGX, RegexOptions.IgnoreCase);

            foreach (Match m in mc)
            {
                String RESULTURL = m.Groups["value"].Value;

                if (!RESULTURL.StartsWith("http://") && !RESULTURL.StartsWith("https://"))
                {
                    RESULTURL = "http://" + RESULTURL;
                }

                // The same URL found twice on a page is added twice, because nothing here checks
                // LB.Items for an existing entry.
                if (!RESULTURL.Contains("youtube") && !RESULTURL.Contains("wiki"))
                    LB.Items.Add(RESULTURL);
            }

            LB.EndUpdate();
        }

        public static void GRABGOOGLERESULT3(string HTMLSOURCE, ListBox LB)
        {
            // A null LB throws at this call, before the source is searched.
            LB.BeginUpdate();

            string REGX = "q=http://(?<value>.*?)&amp";
            MatchCollection mc = Regex.Matches(HTMLSOURCE, REGX, RegexOptions.IgnoreCase);

            foreach (Match m in mc)
            {
                String RESULTURL = m.Groups["value"].Value;

                if (!RESULTURL.StartsWith("http://") && !RESULTURL.StartsWith("https://"))
                {
                    RESULTURL = "http://" + RESULTURL;
                }

                if (!RESULTURL.Contains("youtube") && !RESULTURL.Contains("wiki"))
                    LB.Items.Add(RESULTURL);
            }

            LB.EndUpdate();
        }

        public static void GRABGOOGLERESULT4(string HTMLSOURCE, ListBox LB)
        {
            LB.BeginUpdate();

            string REGX = "q=http://(?<value>.*?)&amp";
            // Matches are found lazily as the foreach walks the collection, in one pass over the
            // source.
            MatchCollection mc = Regex.Matches(HTMLSOURCE, REGX, RegexOptions.IgnoreCase);

            foreach (Match m in mc)
            {
                String RESULTURL = m.Groups["value"].Value;

                if (!RESULTURL.StartsWith("http://") && !RESULTURL.StartsWith("https://"))
                {
                    RESULTURL = "http://" + RESULTURL;
                }

                if (!RESULTURL.Contains("youtube") && !RESULTURL.Contains("wiki"))
                    LB.Items.Add(RESULTURL);
            }

            LB.EndUpdate();
        }

        public static void GRABGOOGLERESULT5(string HTMLSOURCE, ListBox LB)
        {
            LB.BeginUpdate();

            string REGX = "q=http://(?<value>.*?)&amp";
            MatchCollection mc = Regex.Matches(HTMLSOURCE, REGX, RegexOptions.IgnoreCase);

            foreach (Match m in mc)
            {
                String RESULTURL = m.Groups["value"].Value;

                if (!RESULTURL.StartsWith("http://") && !RESULTURL.StartsWith("https://"))
                {
                    RESULTURL = "http://" + RESULTURL;
                }

                if (!RESULTURL.Contains("youtube") && !RESULTURL.Contains("wiki"))
                    LB.Items.Add(RESULTURL);
            }

            // EndUpdate redraws the list once, with all the items added in this call.
            LB.EndUpdate();
        }

        public static void GRABGOOGLERESULT6(string HTMLSOURCE, ListBox LB)
        {
            LB.BeginUpdate();

            string REGX = "q=http://(?<value>.*?)&amp";
            MatchCollection mc = Regex.Matches(HTMLSOURCE, REGX, RegexOptions.IgnoreCase);

            foreach (Match m in mc)
            {
                String RESULTURL = m.Groups["value"].Value;

                if (!RESULTURL.StartsWith("http://") && !RESULTURL.StartsWith("https://"))
                {
                    RESULTURL = "http://" + RESULTURL;
                }

                if (!RESULTURL.Contains("youtube") && !RESULTURL.Contains("wiki"))
                    LB.Items.Add(RESULTURL);
            }

            LB.EndUpdate();
        }

        public static void GRABGOOGLERESULT7(string HTMLSOURCE, ListBox LB)
        {
            LB.BeginUpdate();

            string REGX = "q=http://(?<value>.*?)&amp";
            MatchCollection mc = Regex.Matches(HTMLSOURCE, REGX, RegexOptions.IgnoreCase);

            foreach (Match m in mc)
            {
                String RESULTURL = m.Groups["value"].Value;

                if (!RESULTURL.StartsWith("http://") && !RESULTURL.StartsWith("https://"))
                {
                    RESULTURL = "http://" + RESULTURL;
                }

                if (!RESULTURL.Contains("youtube") && !RESULTURL.Contains("wiki"))
                    LB.Items.Add(RESULTURL);
            }

            LB.EndUpdate();
        }

        public static void GRABGOOGLERESULT8(string HTMLSOURCE, ListBox LB)
        {
            LB.BeginUpdate();

            string REGX = "q=http://(?<value>.*?)&amp";
            MatchCollection mc = Regex.Matches(HTMLSOURCE, REGX, RegexOptions.IgnoreCase);

            foreach (Match m in mc)
            {
                String RESULTURL = m.Groups["value"].Value;

                if (!RESULTURL.StartsWith("http://") && !RESULTURL.StartsWith("https://"))
                {
                    RESULTURL = "http://" + RESULTURL;
                }

                if (!RESULTURL.Contains("youtube") && !RESULTURL.Contains("wiki"))
                    LB.Items.Add(RESULTURL);
            }

            LB.EndUpdate();
        }

        public static void GRABGOOGLERESULT9(string HTMLSOURCE, ListBox LB)
        {
            LB.BeginUpdate();

            string REGX = "q=http://(?<value>.*?)&amp";
            MatchCollection mc = Regex.Matches(HTMLSOURCE, REGX, RegexOptions.IgnoreCase);

            foreach (Match m in mc)
            {
                String RESULTURL = m.Groups["value"].Value;

                if (!RESULTURL.StartsWith("http://") && !RESULTURL.StartsWith("https://"))
                {
                    RESULTURL = "http://" + RESULTURL;
                }

                if (!RESULTURL.Contains("youtube") && !RESULTURL.Contains("wiki"))
                    LB.Items.Add(RESULTURL);
            }

            LB.EndUpdate();
        }

        public static void GRABGOOGLERESULT10(string HTMLSOURCE, ListBox LB)
        {
            LB.BeginUpdate();

            string REGX = "q=http://(?<value>.*?)&amp";
            MatchCollection mc = Regex.Matches(HTMLSOURCE, REGX, RegexOptions.IgnoreCase);

            foreach (Match m in mc)
            {
                // Percent-encoded characters in the captured link are kept as they appear in the
                // HTML; nothing here decodes them.
                String RESULTURL = m.Groups["value"].Value;

                if (!RESULTURL.StartsWith("http://") && !RESULTURL.StartsWith("https://"))
                {
                    RESULTURL = "http://" + RESULTURL;
                }

                if (!RESULTURL.Contains("youtube") && !RESULTURL.Contains("wiki"))
                    LB.Items.Add(RESULTURL);
            }

            LB.EndUpdate();
        }

    }
}
