using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenreRo.com___Email_Grabber.Tests
{
    // Starts the stand-in web of stubs/ on a free port and points the proxy of every WebClient at it.
    public class WEBFIXTURE : IDisposable
    {
        readonly Process WEB;

        public WEBFIXTURE()
        {
            string FOLDER = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(FOLDER, "stubs", "web.py")))
                FOLDER = Path.GetDirectoryName(FOLDER);
            WEB = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(FOLDER, "stubs", "web.py") + "\" 0")
            { UseShellExecute = false, RedirectStandardOutput = true });
            WebRequest.DefaultWebProxy = new WebProxy(WEB.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            WEB.Kill();
        }
    }

    // The jobs of the window, run through frmMAIN as Program creates it.
    public class FORMTESTS : IClassFixture<WEBFIXTURE>
    {
        readonly frmMAIN FORM = new frmMAIN();

        public FORMTESTS()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            FORM.Show();
        }

        T GET<T>(string NAME) where T : Control
        {
            return (T)FORM.Controls.Find(NAME, true)[0];
        }

        string[] ITEMS(string NAME)
        {
            return GET<ListBox>(NAME).Items.Cast<object>().Select(ITEM => ITEM.ToString()).ToArray();
        }

        string[] ROWS()
        {
            return GET<ListView>("lvEMAILS").Items.Cast<ListViewItem>().Select(I => I.Text + " " + I.SubItems[1].Text).ToArray();
        }

        void PUMP(Func<bool> DONE, double SECONDS = 60)
        {
            Stopwatch WATCH = Stopwatch.StartNew();
            while (!DONE() && WATCH.Elapsed.TotalSeconds < SECONDS)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        void START(string ENGINE, string KEYWORDS, string COUNTRY = "", int LIMIT = 1000)
        {
            GET<ComboBox>("cmbENGINE").Text = ENGINE;
            GET<ComboBox>("cmbCOUNTRY").Text = COUNTRY;
            GET<TextBox>("txtKEYWORDS").Text = KEYWORDS;
            GET<NumericUpDown>("nudLIMIT").Value = LIMIT;
            GET<Button>("btnSTART").PerformClick();
            Assert.False(GET<Button>("btnSTART").Enabled);
        }

        void HARVEST(string ENGINE, string KEYWORDS, string COUNTRY = "", int LIMIT = 1000)
        {
            START(ENGINE, KEYWORDS, COUNTRY, LIMIT);
            PUMP(() => GET<Button>("btnSTART").Enabled);
            Assert.True(GET<Button>("btnSTART").Enabled);
        }

        [Fact]
        public void THE_WINDOW_OPENS_WITH_ITS_CONTROLS()
        {
            string[] COUNTRIES = GET<ComboBox>("cmbCOUNTRY").Items.Cast<string>().ToArray();
            Assert.Equal(new object[] { "Google", "Yahoo", "Website" }, GET<ComboBox>("cmbENGINE").Items.Cast<object>());
            Assert.Equal("Google", GET<ComboBox>("cmbENGINE").Text);
            Assert.Equal("", COUNTRIES[0]);
            Assert.Equal(194, COUNTRIES.Distinct().Count());
            Assert.All(COUNTRIES.Skip(1), NAME => Assert.NotEqual("http://www.google.com", RSGOOGLE.SEGOOGLE(NAME)));
            Assert.Equal(1000, GET<NumericUpDown>("nudLIMIT").Value);
            Assert.Equal(new[] { "Email", "URL" }, GET<ListView>("lvEMAILS").Columns.Cast<ColumnHeader>().Select(C => C.Text));
            Assert.NotNull(GET<PictureBox>("picLED").Image);
        }

        [Fact]
        public void GOOGLE_WITH_A_COUNTRY_LISTS_THE_ADDRESSES_OF_THE_SITES_FOUND()
        {
            HARVEST("Google", "bread", "Germany");
            string[] PAGES = ITEMS("lbPAGES");
            Assert.Equal(100, PAGES.Length);
            Assert.Equal("http://www.google.de/search?q=bread", PAGES[0]);
            Assert.Equal("http://www.google.de/search?q=bread&cr=countryDE&start=10", PAGES[1]);
            Assert.Contains("info@baeckerei-alpha.de http://www.baeckerei-alpha.de/", ROWS());
            Assert.Contains("shop@baeckerei-alpha.de http://www.baeckerei-alpha.de/contact.html", ROWS());
            Assert.Contains("sales@mill-supplies.com http://www.mill-supplies.com/", ROWS());
        }

        [Fact]
        public void YAHOO_LISTS_THE_ADDRESSES_OF_THE_SITES_FOUND()
        {
            HARVEST("Yahoo", "flour");
            Assert.Equal("http://search.yahoo.com/search?p=flour&pstart=1&b=11", ITEMS("lbPAGES")[1]);
            Assert.Equal(new[] { "http://www.baeckerei-alpha.de/", "http://www.mill-supplies.com/" }, ITEMS("lbSITES").Take(2));
            Assert.Contains("owner@mill-supplies.com http://www.mill-supplies.com/about.html", ROWS());
            Assert.DoesNotContain(ROWS(), ROW => ROW.Contains("bread-and-butter"));
        }

        [Fact]
        public void A_WEBSITE_IS_CRAWLED_THROUGH_ITS_OWN_LINKS()
        {
            HARVEST("Website", "http://www.baeckerei-alpha.de/index.html");
            Assert.Empty(ITEMS("lbPAGES"));
            // team.html is linked as /team.html, from the site root.
            Assert.Contains("max.weber@baeckerei-alpha.de http://www.baeckerei-alpha.de/team.html", ROWS());
            Assert.Contains("anna.schmidt@baeckerei-alpha.de http://www.baeckerei-alpha.de/about.html", ROWS());
            Assert.DoesNotContain(ROWS(), ROW => ROW.Contains("mill-supplies"));
            // contact.html links "About us" as /About.html, in its own letter case.
            HARVEST("Website", "http://www.bread-and-butter.co.uk/");
            Assert.Contains("tom.baker@bread-and-butter.co.uk http://www.bread-and-butter.co.uk/About.html", ROWS());
        }

        [Fact]
        public void THE_HARVEST_ENDS_AT_THE_LIMIT()
        {
            HARVEST("Google", "bread", "", 3);
            Assert.Equal(3, ROWS().Length);
            Assert.Equal(3, frmMAIN.LIMIT);
        }

        [Fact]
        public void STOP_CANCELS_EVERY_DOWNLOAD()
        {
            START("Google", "bread");
            PUMP(() => ITEMS("lbSITES").Length > 0);
            GET<Button>("btnSTOP").PerformClick();
            Assert.True(GET<Button>("btnSTART").Enabled);
            int SITES = ITEMS("lbSITES").Length, EMAILS = ROWS().Length;
            PUMP(() => false, 2);
            Assert.Equal(SITES, ITEMS("lbSITES").Length);
            Assert.Equal(EMAILS, ROWS().Length);
        }
    }
}
