using System;
using System.Media;
using System.Net;
using System.Windows.Forms;

namespace ZenreRo.com___Email_Grabber
{
    public partial class frmMAIN : Form
    {
        // The most rows lvEMAILS may hold; every cEMAIL.GRABEMAILn reads it.
        public static int LIMIT = 1000;

        // Slot n (0 to 9) of the download slots calls the (n + 1)-th method of each helper class.
        static readonly Func<string, string, ListView, int>[] GRABEMAIL = { cEMAIL.GRABEMAIL1, cEMAIL.GRABEMAIL2,
            cEMAIL.GRABEMAIL3, cEMAIL.GRABEMAIL4, cEMAIL.GRABEMAIL5, cEMAIL.GRABEMAIL6, cEMAIL.GRABEMAIL7,
            cEMAIL.GRABEMAIL8, cEMAIL.GRABEMAIL9, cEMAIL.GRABEMAIL10 };
        static readonly Action<string, ListBox>[] GRABGOOGLERESULT = { cGRESULTS.GRABGOOGLERESULT1,
            cGRESULTS.GRABGOOGLERESULT2, cGRESULTS.GRABGOOGLERESULT3, cGRESULTS.GRABGOOGLERESULT4,
            cGRESULTS.GRABGOOGLERESULT5, cGRESULTS.GRABGOOGLERESULT6, cGRESULTS.GRABGOOGLERESULT7,
            cGRESULTS.GRABGOOGLERESULT8, cGRESULTS.GRABGOOGLERESULT9, cGRESULTS.GRABGOOGLERESULT10 };
        static readonly Action<string, string, ListBox>[] GRABLINKS = { cLINKS.GRABLINKS1, cLINKS.GRABLINKS2,
            cLINKS.GRABLINKS3, cLINKS.GRABLINKS4, cLINKS.GRABLINKS5, cLINKS.GRABLINKS6, cLINKS.GRABLINKS7,
            cLINKS.GRABLINKS8, cLINKS.GRABLINKS9, cLINKS.GRABLINKS10 };
        static readonly Action<string, string, ListBox>[] GRABINTERNALLINKS = { cLINKINTERNAL.GRABINTERNALLINKS1,
            cLINKINTERNAL.GRABINTERNALLINKS2, cLINKINTERNAL.GRABINTERNALLINKS3, cLINKINTERNAL.GRABINTERNALLINKS4,
            cLINKINTERNAL.GRABINTERNALLINKS5, cLINKINTERNAL.GRABINTERNALLINKS6, cLINKINTERNAL.GRABINTERNALLINKS7,
            cLINKINTERNAL.GRABINTERNALLINKS8, cLINKINTERNAL.GRABINTERNALLINKS9, cLINKINTERNAL.GRABINTERNALLINKS10 };
        static readonly Action<string, string, ListBox>[] GRABFINTERNALLINKS = { cLINKFINTERNAL.GRABFINTERNALLINKS1,
            cLINKFINTERNAL.GRABFINTERNALLINKS2, cLINKFINTERNAL.GRABFINTERNALLINKS3, cLINKFINTERNAL.GRABFINTERNALLINKS4,
            cLINKFINTERNAL.GRABFINTERNALLINKS5, cLINKFINTERNAL.GRABFINTERNALLINKS6, cLINKFINTERNAL.GRABFINTERNALLINKS7,
            cLINKFINTERNAL.GRABFINTERNALLINKS8, cLINKFINTERNAL.GRABFINTERNALLINKS9, cLINKFINTERNAL.GRABFINTERNALLINKS10 };

        WebClient[] CLIENTS = new WebClient[10];
        // The entry each slot downloads (its list and index); null while the slot is idle.
        Tuple<ListBox, int>[] SLOTS = new Tuple<ListBox, int>[10];
        // The next entry not yet taken of lbSITES [0] and lbPAGES [1].
        int[] NEXT = new int[2];
        string ENGINE;

        public frmMAIN()
        {
            InitializeComponent();
            cmbENGINE.SelectedIndex = 0;
            for (int VAR1 = 0; VAR1 < 10; VAR1++)
            {
                int SLOT = VAR1;
                CLIENTS[VAR1] = new WebClient();
                CLIENTS[VAR1].DownloadStringCompleted += (sender, e) => DOWNLOADED(SLOT, e);
            }
        }

        static bool ISWEB(string ADDRESS)
        {
            Uri URI;
            return Uri.TryCreate(ADDRESS, UriKind.Absolute, out URI) && (URI.Scheme == Uri.UriSchemeHttp || URI.Scheme == Uri.UriSchemeHttps);
        }

        private void btnSTART_Click(object sender, EventArgs e)
        {
            string KEYWORDS = txtKEYWORDS.Text;
            ENGINE = cmbENGINE.Text;
            if (ENGINE == "Website" ? !ISWEB(KEYWORDS) : KEYWORDS == "")
            {
                MessageBox.Show(ENGINE == "Website" ? "Enter the website's address, starting with http://." : "Enter the keywords to search for.", Text);
                return;
            }
            LIMIT = (int)nudLIMIT.Value;
            lbPAGES.Items.Clear();
            lbSITES.Items.Clear();
            lvEMAILS.Items.Clear();
            NEXT = new int[2];
            string URL;
            if (ENGINE == "Google")
            {
                URL = RSGOOGLE.SEGOOGLE(cmbCOUNTRY.Text);
                string CODE = cmbCOUNTRY.Text == "" ? "" : URL.Substring(URL.LastIndexOf('.') + 1).ToUpper();
                URL += "/search?q=" + Uri.EscapeDataString(KEYWORDS);
                lbPAGES.Items.Add(URL);
                cMAIN.GRABGOOGLEPAGES("", URL, CODE, lbPAGES);
            }
            else if (ENGINE == "Yahoo")
            {
                URL = "http://search.yahoo.com/search?p=" + Uri.EscapeDataString(KEYWORDS);
                lbPAGES.Items.Add(URL);
                cMAIN.GRABYAHOOPAGES("", URL, lbPAGES);
            }
            else
                lbSITES.Items.Add(KEYWORDS);
            picBUSY.Image = Properties.Resources.BUSY;
            picLED.Image = Properties.Resources.led_green;
            btnSTART.Enabled = false;
            tmrGRAB.Start();
        }

        // The next address of lbSITES not yet taken or, when none is left, of lbPAGES; null when both are done.
        Tuple<ListBox, int> NEXTENTRY()
        {
            ListBox[] LISTS = { lbSITES, lbPAGES };
            for (int VAR1 = 0; VAR1 < 2; VAR1++)
                while (NEXT[VAR1] < LISTS[VAR1].Items.Count)
                    if (ISWEB(LISTS[VAR1].Items[NEXT[VAR1]++].ToString()))
                        return Tuple.Create(LISTS[VAR1], NEXT[VAR1] - 1);
            return null;
        }

        private void tmrGRAB_Tick(object sender, EventArgs e)
        {
            bool RUNNING = false;
            for (int VAR1 = 0; VAR1 < 10 && lvEMAILS.Items.Count < LIMIT; VAR1++)
            {
                if (SLOTS[VAR1] == null && !CLIENTS[VAR1].IsBusy && (SLOTS[VAR1] = NEXTENTRY()) != null)
                    CLIENTS[VAR1].DownloadStringAsync(new Uri(SLOTS[VAR1].Item1.Items[SLOTS[VAR1].Item2].ToString()), SLOTS[VAR1]);
                RUNNING |= SLOTS[VAR1] != null;
            }
            if (!RUNNING)
                STOPGRAB();
        }

        void DOWNLOADED(int SLOT, DownloadStringCompletedEventArgs e)
        {
            // A download of a harvest that has ended is ignored.
            if (SLOTS[SLOT] != e.UserState)
                return;
            Tuple<ListBox, int> ENTRY = SLOTS[SLOT];
            SLOTS[SLOT] = null;
            // A page that fails to load is skipped.
            if (e.Cancelled || e.Error != null)
                return;
            string URL = ENTRY.Item1.Items[ENTRY.Item2].ToString();
            if (ENTRY.Item1 == lbPAGES)
            {
                if (ENGINE == "Google")
                    GRABGOOGLERESULT[SLOT](e.Result, lbSITES);
                else
                    GRABLINKS[SLOT](e.Result, URL, lbSITES);
                return;
            }
            GRABEMAIL[SLOT](e.Result, URL, lvEMAILS);
            if (ENGINE == "Website" && ENTRY.Item2 == 0)
                GRABINTERNALLINKS[SLOT](e.Result, URL, lbSITES);
            GRABFINTERNALLINKS[SLOT](e.Result, URL, lbSITES);
        }

        void STOPGRAB()
        {
            tmrGRAB.Stop();
            for (int VAR1 = 0; VAR1 < 10; VAR1++)
            {
                SLOTS[VAR1] = null;
                CLIENTS[VAR1].CancelAsync();
            }
            picBUSY.Image = Properties.Resources.yes;
            picLED.Image = Properties.Resources.ledred;
            new SoundPlayer(Properties.Resources.Twinkle_Sounds).Play();
            btnSTART.Enabled = true;
        }

        private void btnSTOP_Click(object sender, EventArgs e)
        {
            STOPGRAB();
        }
    }
}
