using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenreRo.com___Email_Grabber.Tests
{
    // The rules of the helper classes; their ten methods run the same code, so one of each is tried.
    public class HELPERTESTS
    {
        static string[] ITEMS(ListBox LB)
        {
            return LB.Items.Cast<object>().Select(ITEM => ITEM.ToString()).ToArray();
        }

        [Fact]
        public void ENCRYPTSTRING_THEN_DECRYPTSTRING_GIVES_THE_TEXT_BACK()
        {
            string CIPHER = cMAIN.EncryptString("grab these e-mails", "secret");
            Assert.NotEqual("grab these e-mails", CIPHER);
            Assert.Equal("grab these e-mails", cMAIN.DecryptString(CIPHER, "secret"));
        }

        [Fact]
        public void GRABEMAIL_SKIPS_A_REPEAT_RIGHT_AFTER_ITSELF_AND_CAPS_THE_ROWS()
        {
            ListView LV = new ListView();
            frmMAIN.LIMIT = 4;
            try
            {
                Assert.Equal(3, cEMAIL.GRABEMAIL1("an@ex.com, an@ex.com; bo@why.org <p>an@ex.com</p>", "http://ex.com/", LV));
                Assert.Equal(new[] { "an@ex.com", "bo@why.org", "an@ex.com" }, LV.Items.Cast<ListViewItem>().Select(I => I.Text));
                Assert.Equal("http://ex.com/", LV.Items[1].SubItems[1].Text);
                // The rows of earlier calls count toward the cap.
                Assert.Equal(1, cEMAIL.GRABEMAIL1("cy@zed.net di@zed.net", "http://zed.net/", LV));
                Assert.Equal(4, LV.Items.Count);
            }
            finally
            {
                frmMAIN.LIMIT = 1000;
            }
        }

        [Fact]
        public void GRABLINKS_DROPS_MAIL_SCRIPT_AND_FRAGMENT_LINKS_AND_RESOLVES_THE_REST()
        {
            ListBox LB = new ListBox();
            cLINKS.GRABLINKS1("<a href=\"mailto:a@x.com\">m</a><a href='javascript:go()'>j</a><a href=\"#top\">t</a>" +
                "<a href=\"/contact.html\">c</a><a href=\"../up.html\">u</a><a href=\"rel.html\">r</a><a href=\"http://other.com/\">o</a>",
                "http://x.com/dir/page.html", LB);
            Assert.Equal(new[] { "http://x.com/contact.html", "http://x.com/up.html", "http://x.com/dir/rel.html", "http://other.com/" }, ITEMS(LB));
        }

        [Fact]
        public void GRABINTERNALLINKS_KEEPS_ONLY_THE_SITES_OWN_LINKS()
        {
            ListBox LB = new ListBox();
            cLINKINTERNAL.GRABINTERNALLINKS1("<a href=\"team.html\">x</a><a href=\"http://other.com/a.html\">y</a><a href=\"mailto:a@x.com\">z</a>", "http://x.com/", LB);
            Assert.Equal(new[] { "http://x.com/team.html" }, ITEMS(LB));
        }

        [Fact]
        public void GRABFINTERNALLINKS_FOLLOWS_ONLY_LISTED_ANCHOR_TEXTS_ONCE()
        {
            ListBox LB = new ListBox();
            LB.Items.Add("http://x.com/about.html");
            cLINKFINTERNAL.GRABFINTERNALLINKS1("<a href=\"Contact.HTML\"> Contact </a><a href=\"team.html\">Our team</a>" +
                "<a href=\"about.html\">About us</a><a href=\"contact.html\">Contact us</a><a href=\"http://other.com/\">next</a>", "http://x.com/", LB);
            Assert.Equal(new[] { "http://x.com/about.html", "http://x.com/Contact.HTML", "http://x.com/contact.html" }, ITEMS(LB));
        }

        [Fact]
        public void GRABGOOGLERESULT_READS_RESULT_LINKS_BUT_NOT_YOUTUBE_OR_WIKI()
        {
            ListBox LB = new ListBox();
            cGRESULTS.GRABGOOGLERESULT1("<a href=\"/url?q=http://a.de/&amp;sa=U\">a</a><a href=\"/url?q=http://www.youtube.com/v&amp;sa=U\">y</a>" +
                "<a href=\"/url?q=http://en.wikipedia.org/w&amp;sa=U\">w</a><a href=\"/search?q=more\">m</a>", LB);
            Assert.Equal(new[] { "http://a.de/" }, ITEMS(LB));
        }

        [Fact]
        public void RESULT_PAGES_ARE_LISTED_FOR_GOOGLE_AND_YAHOO()
        {
            ListBox LB = new ListBox();
            cMAIN.GRABGOOGLEPAGES("", "http://www.google.de/search?q=a", "DE", LB);
            Assert.Equal(99, LB.Items.Count);
            Assert.Equal("http://www.google.de/search?q=a&cr=countryDE&start=10", LB.Items[0]);
            Assert.Equal("http://www.google.de/search?q=a&cr=countryDE&start=990", LB.Items[98]);
            LB.Items.Clear();
            cMAIN.GRABYAHOOPAGES("", "http://search.yahoo.com/search?p=a", LB);
            Assert.Equal(99, LB.Items.Count);
            Assert.Equal("http://search.yahoo.com/search?p=a&pstart=1&b=11", LB.Items[0]);
        }

        [Fact]
        public void SEGOOGLE_GIVES_THE_COUNTRYS_SITE_OR_GOOGLE_COM()
        {
            Assert.Equal("http://www.google.co.uk", RSGOOGLE.SEGOOGLE("United Kingdom"));
            Assert.Equal("http://www.google.com", RSGOOGLE.SEGOOGLE(""));
            Assert.Equal("http://www.google.com", RSGOOGLE.SEGOOGLE("Atlantis"));
        }
    }
}
