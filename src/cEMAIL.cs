/*
 * Finds email-shaped text in a page's HTML with one regular expression. Each address is added to a
 * ListView as a row, with the page URL in its second column, until the list holds frmMAIN.LIMIT
 * rows. The method returns the number of rows it added. Only a match equal to the one just before
 * it is skipped, and the ListView is the only state shared across calls. All ten methods run
 * identical code.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;




/**************************************************************

EMAIL GRABBING

**************************************************************/
namespace ZenreRo.com___Email_Grabber
{
    /// <summary>
    /// Static methods only; the row cap is read from frmMAIN.LIMIT on every match.
    /// </summary>
    class cEMAIL
    {

        // GRAB EMAIL PATTERN 1
        public static int GRABEMAIL1(String HTMLSOURCE, String URL, ListView LV)
        {
            // firstmatch makes BeginUpdate run only once, on the first match; it becomes 'N' after that.
            char firstmatch = 'Y';
            // Counts rows added by this call, which is the return value.
            int totcount = 0;
            // Starts as "***", which the pattern can never produce, so the first match is never
            // treated as a repeat.
            String lastmatch = "***";
            String pattern = @"\b[A-Z0-9._-]+@[A-Z0-9][A-Z0-9.-]{0,61}[A-Z0-9]\.[A-Z.]{2,6}\b";
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            foreach (Match m in ms)
            {
                if (firstmatch == 'Y')
                    LV.BeginUpdate();
                // Adds only when the match differs from the previous one and the list holds fewer
                // than frmMAIN.LIMIT rows. Matches a, a, b, a add the rows a, b, a. Rows from
                // earlier pages count toward the cap.
                if ((lastmatch != m.ToString()) && (LV.Items.Count <frmMAIN.LIMIT))
                {
                    ListViewItem LVI = LV.Items.Add(m.ToString());
                    // The page URL is the second column, recording where the address was found.
                    LVI.SubItems.Add(URL);
                    totcount++;
                }
                // lastmatch is updated for every match, added or not, so the repeat test always
                // compares with the immediately preceding match.
                lastmatch = m.ToString();
                firstmatch = 'N';
            }
            // EndUpdate runs whether or not any match was found.
            LV.EndUpdate();
            return totcount;
        }

        // GRAB EMAIL PATTERN 2
        public static int GRABEMAIL2(String HTMLSOURCE, String URL, ListView LV)
        {
            // Same code as GRABEMAIL1; firstmatch limits BeginUpdate to the first match.
            char firstmatch = 'Y';
            int totcount = 0;
            String lastmatch = "***";
            String pattern = @"\b[A-Z0-9._-]+@[A-Z0-9][A-Z0-9.-]{0,61}[A-Z0-9]\.[A-Z.]{2,6}\b";
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            foreach (Match m in ms)
            {
                if (firstmatch == 'Y')
                    LV.BeginUpdate();
                // Rows are added only while the ListView has fewer than frmMAIN.LIMIT items.
                if ((lastmatch != m.ToString()) && (LV.Items.Count < frmMAIN.LIMIT))
                {
                    ListViewItem LVI = LV.Items.Add(m.ToString());
                    LVI.SubItems.Add(URL);
                    totcount++;
                }
                lastmatch = m.ToString();
                firstmatch = 'N';
            }
            LV.EndUpdate();
            return totcount;
        }
        // GRAB EMAIL PATTERN 3
        public static int GRABEMAIL3(String HTMLSOURCE, String URL, ListView LV)
        {
            char firstmatch = 'Y';
            int totcount = 0;
            String lastmatch = "***";
            String pattern = @"\b[A-Z0-9._-]+@[A-Z0-9][A-Z0-9.-]{0,61}[A-Z0-9]\.[A-Z.]{2,6}\b";
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            foreach (Match m in ms)
            {
                if (firstmatch == 'Y')
                    LV.BeginUpdate();
                // A repeat separated by another address is added again.
                if ((lastmatch != m.ToString()) && (LV.Items.Count < frmMAIN.LIMIT))
                {
                    ListViewItem LVI = LV.Items.Add(m.ToString());
                    LVI.SubItems.Add(URL);
                    totcount++;
                }
                // lastmatch holds the previous match's text for the next comparison.
                lastmatch = m.ToString();
                firstmatch = 'N';
            }
            LV.EndUpdate();
            return totcount;
        }

        // GRAB EMAIL PATTERN 4
        public static int GRABEMAIL4(String HTMLSOURCE, String URL, ListView LV)
        {
            char firstmatch = 'Y';
            int totcount = 0;
            String lastmatch = "***";
            String pattern = @"\b[A-Z0-9._-]+@[A-Z0-9][A-Z0-9.-]{0,61}[A-Z0-9]\.[A-Z.]{2,6}\b";
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            foreach (Match m in ms)
            {
                if (firstmatch == 'Y')
                    LV.BeginUpdate();
                // Same rule as GRABEMAIL1: a consecutive repeat is skipped, and the row cap
                // applies across all pages.
                if ((lastmatch != m.ToString()) && (LV.Items.Count < frmMAIN.LIMIT))
                {
                    ListViewItem LVI = LV.Items.Add(m.ToString());
                    LVI.SubItems.Add(URL);
                    totcount++;
                }
                lastmatch = m.ToString();
                firstmatch = 'N';
            }
            LV.EndUpdate();
            return totcount;
        }

        // GRAB EMAIL PATTERN 5
        public static int GRABEMAIL5(String HTMLSOURCE, String URL, ListView LV)
        {
            char firstmatch = 'Y';
            int totcount = 0;
            String lastmatch = "***";
            String pattern = @"\b[A-Z0-9._-]+@[A-Z0-9][A-Z0-9.-]{0,61}[A-Z0-9]\.[A-Z.]{2,6}\b";
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            foreach (Match m in ms)
            {
                if (firstmatch == 'Y')
                    LV.BeginUpdate();
                if ((lastmatch != m.ToString()) && (LV.Items.Count < frmMAIN.LIMIT))
                {
                    ListViewItem LVI = LV.Items.Add(m.ToString());
                    LVI.SubItems.Add(URL);
                    totcount++;
                }
                lastmatch = m.ToString();
                firstmatch = 'N';
            }
            LV.EndUpdate();
            return totcount;
        }

        // GRAB EMAIL PATTERN 6
        public static int GRABEMAIL6(String HTMLSOURCE, String URL, ListView LV)
        {
            char firstmatch = 'Y';
            int totcount = 0;
            String lastmatch = "***";
            String pattern = @"\b[A-Z0-9._-]+@[A-Z0-9][A-Z0-9.-]{0,61}[A-Z0-9]\.[A-Z.]{2,6}\b";
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            foreach (Match m in ms)
            {
                if (firstmatch == 'Y')
                    LV.BeginUpdate();
                if ((lastmatch != m.ToString()) && (LV.Items.Count < frmMAIN.LIMIT))
                {
                    ListViewItem LVI = LV.Items.Add(m.ToString());
                    LVI.SubItems.Add(URL);
                    totcount++;
                }
                lastmatch = m.ToString();
                firstmatch = 'N';
            }
            LV.EndUpdate();
            return totcount;
        }

        // GRAB EMAIL PATTERN 7
        public static int GRABEMAIL7(String HTMLSOURCE, String URL, ListView LV)
        {
            char firstmatch = 'Y';
            int totcount = 0;
            String lastmatch = "***";
            String pattern = @"\b[A-Z0-9._-]+@[A-Z0-9][A-Z0-9.-]{0,61}[A-Z0-9]\.[A-Z.]{2,6}\b";
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            foreach (Match m in ms)
            {
                if (firstmatch == 'Y')
                    LV.BeginUpdate();
                if ((lastmatch != m.ToString()) && (LV.Items.Count < frmMAIN.LIMIT))
                {
                    ListViewItem LVI = LV.Items.Add(m.ToString());
                    LVI.SubItems.Add(URL);
                    totcount++;
                }
                // Even a skipped match becomes the new comparison value.
                lastmatch = m.ToString();
                firstmatch = 'N';
            }
            LV.EndUpdate();
            return totcount;
        }

        // GRAB EMAIL PATTERN 8
        public static int GRABEMAIL8(String HTMLSOURCE, String URL, ListView LV)
        {
            char firstmatch = 'Y';
            int totcount = 0;
            String lastmatch = "***";
            String pattern = @"\b[A-Z0-9._-]+@[A-Z0-9][A-Z0-9.-]{0,61}[A-Z0-9]\.[A-Z.]{2,6}\b";
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            foreach (Match m in ms)
            {
                if (firstmatch == 'Y')
                    LV.BeginUpdate();
                if ((lastmatch != m.ToString()) && (LV.Items.Count < frmMAIN.LIMIT))
                {
                    ListViewItem LVI = LV.Items.Add(m.ToString());
                    LVI.SubItems.Add(URL);
                    totcount++;
                }
                lastmatch = m.ToString();
                firstmatch = 'N';
            }
            LV.EndUpdate();
            return totcount;
        }

        // GRAB EMAIL PATTERN 9
        public static int GRABEMAIL9(String HTMLSOURCE, String URL, ListView LV)
        {
            char firstmatch = 'Y';
            int totcount = 0;
            String lastmatch = "***";
            String pattern = @"\b[A-Z0-9._-]+@[A-Z0-9][A-Z0-9.-]{0,61}[A-Z0-9]\.[A-Z.]{2,6}\b";
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            foreach (Match m in ms)
            {
                if (firstmatch == 'Y')
                    LV.BeginUpdate();
                if ((lastmatch != m.ToString()) && (LV.Items.Count < frmMAIN.LIMIT))
                {
                    ListViewItem LVI = LV.Items.Add(m.ToString());
                    LVI.SubItems.Add(URL);
                    // Returned by the method as the number of rows this page contributed.
                    totcount++;
                }
                lastmatch = m.ToString();
                firstmatch = 'N';
            }
            LV.EndUpdate();
            return totcount;
        }

        // GRAB EMAIL PATTERN 10
        public static int GRABEMAIL10(String HTMLSOURCE, String URL, ListView LV)
        {
            char firstmatch = 'Y';
            int totcount = 0;
            String lastmatch = "***";
            String pattern = @"\b[A-Z0-9._-]+@[A-Z0-9][A-Z0-9.-]{0,61}[A-Z0-9]\.[A-Z.]{2,6}\b";
            MatchCollection ms = Regex.Matches(HTMLSOURCE, pattern, RegexOptions.IgnoreCase);
            foreach (Match m in ms)
            {
                if (firstmatch == 'Y')
                    LV.BeginUpdate();
                if ((lastmatch != m.ToString()) && (LV.Items.Count < frmMAIN.LIMIT))
                {
                    ListViewItem LVI = LV.Items.Add(m.ToString());
                    LVI.SubItems.Add(URL);
                    totcount++;
                }
                lastmatch = m.ToString();
                firstmatch = 'N';
            }
            // Closes the update block for this call, even when nothing was added.
            LV.EndUpdate();
            return totcount;
        }
    }
}
