/*
 * Drives one window that reads installer versions from a release index page, lets the user pick
 * version, language, bitness and ESR mode, and downloads the matching installer. Form1_Shown sets
 * defaults and builds the language maps, then init downloads the index, filters and sorts the
 * versions and fills the combo boxes. Each selection handler writes into the static global class
 * and calls fullFileDataOut to rebuild the description and the flag. btnStart_Click builds the URL
 * from those fields, checks it with a HEAD request and downloads into a fragment file, which
 * wc_DownloadFileCompleted renames and hashes before the info, run and VirusTotal links become
 * usable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Diagnostics;

namespace ffdt
{
    public partial class Form1 : Form
    {
        #region globalis változókat tartalmazó struktúra
        /// <summary>
        /// A program egész területén használt globális változókat tartalmazó struktúra
        /// </summary>
        public static class global
        {
            /// <summary>
            /// Platform path segment spliced into the download URL, either "/win32/" or "/win64/";
            /// fullFileDataOut and the clipboard text treat anything other than "/win32/" as
            /// 64-bit.
            /// </summary>
            public static string b32or64;
            /// <summary>
            /// Version string used in the URL and the description; it comes from latestVer or from
            /// cbVersion's text, always without the "esr" suffix, which btnStart_Click adds itself.
            /// </summary>
            public static string version;
            /// <summary>
            /// Highest version after sorting, taken from the last element of stableRaw in init.
            /// </summary>
            public static string latestVer;
            /// <summary>
            /// Locale code such as "en-US"; it must be a key of nyelvekCsere and of the flag table
            /// in fullFileDataOut, or those lookups throw.
            /// </summary>
            public static string language;
            public static string defLang;

            /// <summary>
            /// Base URL of the release index, read from the "releases" app setting; init downloads
            /// it and btnStart_Click prefixes every download URL with it.
            /// </summary>
            public static string releases;
            /// <summary>
            /// Path piece placed between the language code and the version in the download URL;
            /// extension is appended last.
            /// </summary>
            public static string filname;
            public static string extension;

            /// <summary>
            /// Path chosen in the save dialog. The download first goes to this path plus
            /// fragmentExt and is renamed to it only on success.
            /// </summary>
            public static string fullFileName;
            /// <summary>
            /// URL of the last attempted download, kept for the clipboard text.
            /// </summary>
            public static string dlUrl;

            /// <summary>
            /// Only the newest darab versions are added to cbVersion, e.g. with 120 sorted versions
            /// the indices 70 to 119 are listed.
            /// </summary>
            public const int darab = 50;                    // csak az utolsó x verziót töltjük be a verziók közül = gyorsabb

            /// <summary>
            /// Filtered and sorted version list; init clears it on each run, so switching ESR mode
            /// replaces it rather than adding to it.
            /// </summary>
            public static List<string> stableRaw = new List<string>();
            /// <summary>
            /// Display name to locale code. Being sorted by display name, cbLang lists the
            /// languages alphabetically.
            /// </summary>
            public static SortedDictionary<string, string> nyelvek = new SortedDictionary<string, string>();
            /// <summary>
            /// Reverse of nyelvek (code to display name), filled in Form1_Shown and used to name
            /// the language in the description and clipboard text.
            /// </summary>
            public static Dictionary<string, string> nyelvekCsere = new Dictionary<string, string>();

            /// <summary>
            /// Suffix of the partial file; the completed handler deletes it on cancel or error and
            /// renames it on success.
            /// </summary>
            public const string fragmentExt = ".ffdt";      // töredék kiterjesztése, ha a letöltés nem fejeződik be

            /// <summary>
            /// Captions longer than this are cut by shortText; callers detect the cut by looking
            /// for shortEnd and then show the full text as a tooltip.
            /// </summary>
            public const int maxLength = 40;                // ennyinél hosszabb felirat rövidítve jelenik meg
            public const string shortEnd = "...";

            /// <summary>
            /// Lowercase hex digests of the downloaded file, set by checksum after a successful
            /// download and read by the clipboard and VirusTotal links.
            /// </summary>
            public static string md5;
            public static string sha1;
            public static string sha256;

            /// <summary>
            /// Set by btnCancel_Click, and cleared by the next progress event or the next download.
            /// </summary>
            public static bool cancelDl;
        }
        #endregion

        /// <summary>
        /// Process name counted before running the installer and by the Current menu, and killed by
        /// Kill All.
        /// </summary>
        private const string ffProcName = "firefox";

        /// <summary>
        /// Last description built by fullFileDataOut; btnStart_Click reuses it as the suggested
        /// file name when Extended filename is checked.
        /// </summary>
        private string ffName = "";  // eredeti file name

        /// <summary>
        /// The client of the download in progress, so that btnCancel_Click can stop it.
        /// </summary>
        private WebClient dlClient;

        /// <summary>
        /// Only builds the controls; data loading waits for the Shown event.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        #region a fő HTML kód feldolgozása
        /// <summary>
        /// Nyers karakterek listájából kiszedi a verziószámokat
        /// </summary>
        /// <param name="allRaw">lista, amibe a verziók kerülnek</param>
        /// <param name="mainPage">a letöltött főoldal HTML kódja</param>
        private static void allRawLoad(List<string> allRaw, string mainPage)
        {
            // Each version appears in the index HTML as a quoted href that starts with this prefix
            // and ends at the next slash.
            string begin = "\"/pub/firefox/releases/";
            string end = "/";

            string txt = "";

            int start = 0;

            // Scanning starts at the first prefix; each later search resumes from the closing
            // slash of the previous match, so every link is read once.
            start = mainPage.IndexOf(begin, start);

            while (start != -1)
            {
                int stop = mainPage.IndexOf(end, (start + begin.Length));             // és tol a végéig
                // Takes the text between the prefix and the slash, e.g. a link for 60.0.1 yields
                // "60.0.1".
                txt = mainPage.Substring(start + begin.Length, (stop - start - begin.Length));
                // Entries without a dot, i.e. non-numeric directory names, are dropped; beta and
                // ESR names still pass and are filtered later in init.
                if (txt.IndexOf(".") != -1)     // csak a pontot tartalmazó verziószámok kellenek
                {
                    allRaw.Add(txt);
                }
                start = mainPage.IndexOf(begin, stop);
            }
        }

        /// <summary>
        /// Tartalmaz-e csak számot és pontot az adat?
        /// </summary>
        /// <param name="text">összehasonlítandó szöveg</param>
        /// <returns></returns>
        bool szamEsPont(string text)
        {
            // Returns true only if every character is a dot or a numeric character, so "60.0"
            // passes while "60.0b1" and "60.0esr" fail; an empty string passes because the loop
            // never runs.
            char b;
            for (int i = 0; i < text.Length; i++)
            {
                b = text[i];
                if ((b != '.') && (!Char.IsNumber(b)))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Tartalmaz-e ESR karaktereket?
        /// </summary>
        /// <param name="text">összehasonlítandó szöveg</param>
        /// <returns></returns>
        bool vanBenneEsr(string text)
        {
            // Case-sensitive match, so only lowercase "esr" counts.
            if (text.Contains("esr"))
                return true;

            return false;
        }

        /// <summary>
        /// A kódban szereplő beillesztett verziószámot számmá alakítja, hogy össze lehessen hasonlítani
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static int konvertal(string input)            // verziószám az összehasonlítható adattá alakítása
        {
            // Packs up to four dot-separated parts into one integer with two decimal digits per
            // part. "60.0.1" gives 60·10^6 + 0·10^4 + 1·10^2 = 60000100, so it sorts after "60.0"
            // = 60000000. Each part must be below 100 to keep the order, and a fifth part would
            // index below zero and throw.
            int result = 0;
            int[] szamok = new int[4];
            string[] osztottSzamok = input.Split('.');
            // Missing trailing parts stay zero, so "60" and "60.0" map to the same number.
            for (int i = 0; i < 4; i++)
            {
                szamok[i] = 0;
            }
            for (int i = 0; i < osztottSzamok.Length; i++)    // hátulról töltöm fel az intekkel
            {
                szamok[(3 - i)] = int.Parse(osztottSzamok[i]) * (int)Math.Pow(10, 2 * (3 - i));   // balról jobbra haladva 1-db nullánál nagyobb értékekkel
                                                                // feltöltöm a 100-as alapú tömböt
            }
            foreach (int a in szamok)
            {
                result += a;    // konkrét egész szám keletkezik, ami összehasonlítható
            }
            return result;
        }

        /// <summary>
        /// Sorrendezi a verziókat számok alapján
        /// </summary>
        /// <param name="sorSzam">nem sorrendezett verziók</param>
        private static void rendez(List<string> sorSzam)
        {
            // SortedDictionary orders by the packed number; Add throws an ArgumentException if two
            // versions map to the same key, which also aborts the caller.
            SortedDictionary<int, string> rend = new SortedDictionary<int, string>();
            foreach (string a in sorSzam)
            {
                rend.Add(konvertal(a), a);
            }
            // The list is refilled in place, so the caller's reference (global.stableRaw) ends up
            // sorted ascending.
            sorSzam.Clear();
            foreach (KeyValuePair<int, string> szamok in rend)
            {
                sorSzam.Add(szamok.Value);
            }
        }
        #endregion

        #region a program működéséért felelős metódusok
        /// <summary>
        /// A file checksum -jeit számolja
        /// </summary>
        private void checksum()
        {
            // The file is read three times, once per algorithm, and each digest is written as
            // lowercase hex without dashes. Any failure, such as a missing or locked file, is
            // shown in a message box and leaves the earlier hash values unchanged.
            try
            {
                // MD5 hash
                MD5 md5 = System.Security.Cryptography.MD5.Create();
                FileStream file = System.IO.File.OpenRead(global.fullFileName);
                global.md5 = BitConverter.ToString(md5.ComputeHash(file)).Replace("-", "").ToLower();
                file.Close();

                // SHA1 hash
                SHA1 sha1 = System.Security.Cryptography.SHA1.Create();
                file = System.IO.File.OpenRead(global.fullFileName);
                global.sha1 = BitConverter.ToString(sha1.ComputeHash(file)).Replace("-", "").ToLower();
                file.Close();

                // SHA256
                SHA256 sha256 = System.Security.Cryptography.SHA256.Create();
                file = System.IO.File.OpenRead(global.fullFileName);
                global.sha256 = BitConverter.ToString(sha256.ComputeHash(file)).Replace("-", "").ToLower();
                file.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - Error");
            }
        }

        /// <summary>
        /// Ellenőrzi, hogy létezik-e a kért URL
        /// </summary>
        /// <param name="url">az ellenőrizendő URL</param>
        /// <returns></returns>
        private bool checkUrl(string url)
        {
            // A HEAD request asks only for headers, so the installer is not downloaded just to
            // test it. GetResponse throws a WebException for error statuses such as 404, and any
            // exception turns the result into false.
            var result = true;
            HttpWebResponse response = null;
            var request = (HttpWebRequest)WebRequest.Create(url);

            request.Method = "HEAD";
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                // The response is closed even when the request succeeds, which returns the
                // connection for the real download.
                if (response != null)
                    response.Close();
            }

            return result;
        }
        #endregion

        #region feliratok változtatása
        /// <summary>
        /// Rövidebbre iratja a hosszú feliratot, ami nem fér be a mezőbe
        /// </summary>
        /// <param name="text">alkalmazandó szöveg</param>
        /// <returns>a módosított szöveg</returns>
        private string shortText(string text)
        {
            // With maxLength 40, a 45-character path keeps its first 40 characters plus "...", 43
            // in total; text of 40 characters or fewer is returned unchanged.
            if (text.Length > global.maxLength)
            {
                text = text.Substring(0, global.maxLength) + global.shortEnd;
            }
            return text;
        }
        #endregion

        #region A fő működés
        /// <summary>
        /// Paraméterek alapján előállítja a kiválasztott telepítő leírását és megjeleníti a nyelvhez tartozó zászlót
        /// </summary>
        private void fullFileDataOut()
        {
            string bit;

            // Every selection handler and init call this after changing global fields, so it reads
            // the current version, language, bitness and ESR box each time.
            if (global.b32or64 == "/win32/")
            {
                bit = "32-bit";
            }
            else
            {
                bit = "64-bit";
            }

            string esr = "Firefox ";
            if (cbEsr.Checked)
                esr += "ESR ";

            // Builds a description such as prefix + "60.0 English (US) 64-bit"; nyelvekCsere
            // throws if global.language is not a known code.
            ffName = esr + global.version + " " + global.nyelvekCsere[global.language] + " " + bit;

            slPlace.Text = shortText(ffName);
            // A tooltip carries the full text only when the status label shows the cut version.
            if (slPlace.Text.Contains(global.shortEnd))
            {
                slPlace.ToolTipText = ffName;
            }
            else
            {
                slPlace.ToolTipText = "";
            }

            // Keys are the same locale codes as in nyelvek; a code missing here makes the lookup
            // below throw.
            Dictionary<string, Bitmap> picDict = new Dictionary<string, Bitmap>
            {
                {"ar", Properties.Resources.ArabLeague},
                {"zh-CN", Properties.Resources.China},
                {"zh-TW", Properties.Resources.Taiwan},
                {"hr", Properties.Resources.Croatia},
                {"cs", Properties.Resources.CzechRepublic},
                {"da", Properties.Resources.Denmark},
                {"nl", Properties.Resources.Netherlands},
                {"en-GB", Properties.Resources.UnitedKingdom},
                {"en-US", Properties.Resources.UnitedStatesofAmerica},
                {"fi", Properties.Resources.Finland},
                {"fr", Properties.Resources.France},
                {"de", Properties.Resources.Germany},
                {"el", Properties.Resources.Greece},
                {"he", Properties.Resources.Israel},
                {"hi-IN", Properties.Resources.India},
                {"hu", Properties.Resources.Hungary},
                {"id", Properties.Resources.Indonezia},
                {"it", Properties.Resources.Italy},
                {"ja", Properties.Resources.Japan},
                {"ko", Properties.Resources.SouthKorea},
                {"pl", Properties.Resources.Poland},
                {"pt-BR", Properties.Resources.Brazil},
                {"pt-PT", Properties.Resources.Portugal},
                {"ro", Properties.Resources.Romania},
                {"ru", Properties.Resources.RussianFederation},
                {"sk", Properties.Resources.Slovakia},
                {"es-AR", Properties.Resources.Argentina},
                {"es-MX", Properties.Resources.Mexico},
                {"es-ES", Properties.Resources.Spain},
                {"th", Properties.Resources.Thailand},
                {"tr", Properties.Resources.Turkey},
                {"vi", Properties.Resources.VietNam},
                {"nb-NO", Properties.Resources.Norway},
                {"sv-SE", Properties.Resources.Sweden},
                {"es-CL", Properties.Resources.Chile},
                {"en-CA", Properties.Resources.Canada},
                {"en-ZA", Properties.Resources.South_Africa},
                {"bs", Properties.Resources.Bosnia},
                {"mk", Properties.Resources.Macedonia},
                {"sr", Properties.Resources.Serbia},
                {"sl", Properties.Resources.Slovenia}
            };
            pbFlag.Image = picDict[global.language];
        }

        /// <summary>
        /// Elindítja a letöltést
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // The client is created before the save dialog, but events are attached and the
            // download started only if the user confirms.
            WebClient wc = new WebClient();
            progressBar1.Value = 0;
            // IsLink false stops slPlace_Click from running an older file while a new one is
            // chosen.
            slPlace.IsLink = false;
            llCopyInfo.Visible = false;
            llVirusTotal.Visible = false;

            if (cbEsr.Checked == false)
            {
                // Example: releases + "60.0" + "/win64/" + "en-US" + filname + "60.0" + ".exe". In
                // ESR mode "esr" follows the version in both the folder and the file name.
                global.dlUrl = global.releases + global.version + global.b32or64 + global.language + global.filname + global.version + global.extension;
            }
            else
            {
                global.dlUrl = global.releases + global.version + "esr" + global.b32or64 + global.language + global.filname + global.version + "esr" + global.extension;
            }

            // The URL is checked before the save dialog opens, because a listed version may lack a
            // build for the chosen platform or language.
            if (checkUrl(global.dlUrl) == false)
            {
                slMessage.Text = "Please change version";
                slPlace.Text = "";
                slPlace.ToolTipText = "";
                gong();
                return;
            }

            string filNev = Path.GetFileName(global.dlUrl);
            // The suggested name then becomes the description with spaces turned into dashes and
            // parentheses removed, e.g. "English (US)" becomes "English-US".
            if (extendedFilenameMenu.Checked)
            {
                filNev = ffName;
                filNev = filNev.Replace(" ", "-");
                filNev = filNev.Replace("(", "");
                filNev = filNev.Replace(")", "");
            }

            saveFileDialog1.FileName = filNev;
            saveFileDialog1.Filter = "exe files (*.exe)|*.exe";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Start, Cancel and Exit share one screen position, so bringing one to the front
                // decides which button the user can press.
                btnCancel.BringToFront();

                // Selections are locked during the download because the completion handler and the
                // clipboard text read the shared global fields.
                plBit.Enabled = false;
                plVersion.Enabled = false;
                plLang.Enabled = false;
                global.fullFileName = saveFileDialog1.FileName;

                wc.DownloadFileCompleted += new AsyncCompletedEventHandler(wc_DownloadFileCompleted);
                wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(wc_DownloadProgressChanged);
                // Stored so btnCancel_Click can cancel this client; the flag is reset so a cancel
                // from an earlier download has no effect here.
                dlClient = wc;
                global.cancelDl = false;

                // Writes to the fragment name; the real name appears only after a complete
                // download.
                wc.DownloadFileAsync(new Uri(global.dlUrl), global.fullFileName + global.fragmentExt);

                slPlace.Text = "Download in progress...";
                slPlace.ToolTipText = "";
            }
        }

        #region Meghívott eseményfüggvények

        /// <summary>
        /// Progress bar kezelése
        /// </summary>
        void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // btnCancel_Click has already cancelled. A progress event still queued then only
            // clears the flag.
            if (global.cancelDl)
            {
                // The flag is cleared so later progress events update the bar again; the repeated
                // CancelAsync targets the client that raised the event.
                global.cancelDl = false;
                ((WebClient)sender).CancelAsync();
                return;
            }
            progressBar1.Value = e.ProgressPercentage;
            // Integer division truncates, e.g. 1536 bytes shows as 1 kB. When the server sends no
            // length, TotalBytesToReceive is -1, which shows as 0 kB.
            slMessage.Text = (e.BytesReceived / 1024).ToString() + " kB / " + (e.TotalBytesToReceive / 1024).ToString() + " kB";
        }

        /// <summary>
        /// Töltés vége
        /// </summary>
        void wc_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // After a cancel the panels were already re-enabled by btnCancel_Click, so this path
            // only resets the display and removes the fragment.
            if (e.Cancelled == true)
            {
                slMessage.Text = "The download has been cancelled";
                slPlace.Text = "";
                slPlace.ToolTipText = "";
                try
                {
                    // Deletion errors are ignored because the fragment may not exist yet.
                    File.Delete(global.fullFileName + global.fragmentExt);
                }
                catch { ; }
                progressBar1.Value = 0;
                return;
            }

            // The error path brings the Exit button forward and leaves the selection panels
            // disabled.
            if (e.Error != null)
            {
                slMessage.Text = "An error ocurred while trying to download file";
                slPlace.Text = "";
                slPlace.ToolTipText = "";
                try
                {
                    File.Delete(global.fullFileName + global.fragmentExt);
                }
                catch { ; }
                progressBar1.Value = 0;
                btnExit.BringToFront();
                gong();
                return;
            }

            try
            {
                // File.Move fails when the target exists, so a file the user chose to overwrite in
                // the save dialog is removed first.
                if (File.Exists(global.fullFileName))
                {
                    File.Delete(global.fullFileName);
                }
                File.Move(global.fullFileName + global.fragmentExt, global.fullFileName);

                btnStart.BringToFront();
                plBit.Enabled = true;
                plVersion.Enabled = true;
                plLang.Enabled = true;
                btnStart.Focus();
                // Makes the status label a link that slPlace_Click uses to run the saved
                // installer.
                slPlace.IsLink = true;
                string txt = global.fullFileName;
                slPlace.Text = shortText(txt);
                if (slPlace.Text.Contains(global.shortEnd))
                {
                    slPlace.ToolTipText = txt;
                }
                else
                {
                    slPlace.ToolTipText = "";
                }
                llCopyInfo.Visible = true;
                llVirusTotal.Visible = true;
                slMessage.Text = "v" + Application.ProductVersion;
                gong();
                // Hashes are computed after the UI update, on the UI thread, so the window waits
                // until all three digests are done.
                checksum();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - Error");
            }
        }
        #endregion

        /// <summary>
        /// Gong hangot játszik le
        /// </summary>
        private void gong()
        {
            // SoundPlayer.Play returns at once and plays the embedded sound in the background.
            System.Media.SoundPlayer hang = new System.Media.SoundPlayer();
            hang.Stream = Properties.Resources.gong;
            hang.Play();
        }

        /// <summary>
        /// Megszakítja a letöltést
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The flag is set before CancelAsync so a progress event already queued stops instead
            // of moving the bar. dlClient is set only when a download starts, and the Cancel
            // button is brought forward only then.
            global.cancelDl = true;
            dlClient.CancelAsync();
            plBit.Enabled = true;
            plLang.Enabled = true;
            plVersion.Enabled = true;
            btnStart.BringToFront();
        }
        #endregion

        #region Űrlapkezelő függvények

        /// <summary>
        /// Összeállítja az alapból ellátott dolgokat, ami nem függ semmitől
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Fonts for the two strips are set here rather than in the designer; all data loading
            // waits for Form1_Shown.
            menuStrip1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            statusStrip1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        }

        /// <summary>
        /// Más verziót választottunk ki saját paraméterrel
        /// </summary>
        private void rbOther_CheckedChanged(object sender, EventArgs e)
        {
            // An empty combo box, e.g. right after init cleared it, falls back to the latest
            // version so the description never shows a blank version.
            cbVersion.Enabled = true;
            if (cbVersion.Text == "")
            {
                global.version = global.latestVer;
            }
            else
            {
                global.version = cbVersion.Text;
            }
            // Each selection change hides the run link, because the saved file no longer matches
            // the selection shown.
            slPlace.IsLink = false;
            fullFileDataOut();
        }

        /// <summary>
        /// Legújabb verzió
        /// </summary>
        private void rbLatest_CheckedChanged(object sender, EventArgs e)
        {
            cbVersion.Enabled = false;

            global.version = global.latestVer;

            slPlace.IsLink = false;
            fullFileDataOut();
        }

        /// <summary>
        /// Felület alapértelmezett nyelve
        /// </summary>
        private void rbLangDefault_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged is raised for both the button that gains and the one that loses the
            // check, so this handler and its pair can both run on one click.
            cbLang.Enabled = false;

            global.language = global.defLang;

            slPlace.IsLink = false;
            fullFileDataOut();
        }

        /// <summary>
        /// Más nyelv, mint az alapértelmezett
        /// </summary>
        private void rbLangOther_CheckedChanged(object sender, EventArgs e)
        {
            cbLang.Enabled = true;
            // cbLang holds display names; nyelvek turns the chosen name into a locale code, and an
            // empty box falls back to the default language.
            if (cbLang.Text == "")
            {
                global.language = global.defLang;
            }
            else
            {
                global.language = global.nyelvek[cbLang.Text];
            }

            slPlace.IsLink = false;
            fullFileDataOut();
        }
        #endregion

        #region Eseményvezérelt metódusok
        /// <summary>
        /// Kilép a programból
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Ha betöltődött az űrlap
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            // Runs once when the window first appears; it must finish filling the language maps
            // before init, because init's radio button changes call fullFileDataOut, which reads
            // nyelvekCsere.
            this.Icon = Properties.Resources.iconmulti;

            this.Text = Application.ProductName;
            slMessage.Text = "v" + Application.ProductVersion;

            // az alapra
            global.b32or64 = "/win32/";
            global.language = "en-US";
            global.defLang = "en-US";
            // Adds TLS 1.1 and 1.2 to the protocols already allowed, without removing any, for the
            // HTTPS requests made by WebClient and checkUrl.
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11;
            // The release index URL comes from the application configuration file, not from the
            // code.
            global.releases = System.Configuration.ConfigurationManager.AppSettings["releases"];
            global.filname = "/Firefox Setup ";
            global.extension = ".exe";
            global.cancelDl = false;

            global.nyelvek.Add("Arabic", "ar");
            global.nyelvek.Add("Chinese (Simplified)", "zh-CN");
            global.nyelvek.Add("Chinese (Traditional)", "zh-TW");
            global.nyelvek.Add("Croatian", "hr");
            global.nyelvek.Add("Czech", "cs");
            global.nyelvek.Add("Danish", "da");
            global.nyelvek.Add("Dutch", "nl");
            global.nyelvek.Add("English (British)", "en-GB");
            global.nyelvek.Add("English (US)", "en-US");
            global.nyelvek.Add("Finnish", "fi");
            global.nyelvek.Add("French", "fr");
            global.nyelvek.Add("German", "de");
            global.nyelvek.Add("Greek", "el");
            global.nyelvek.Add("Hebrew", "he");
            global.nyelvek.Add("Hindi (India)", "hi-IN");
            global.nyelvek.Add("Hungarian", "hu");
            global.nyelvek.Add("Indonesian", "id");
            global.nyelvek.Add("Italian", "it");
            global.nyelvek.Add("Japanese", "ja");
            global.nyelvek.Add("Korean", "ko");
            global.nyelvek.Add("Polish", "pl");
            global.nyelvek.Add("Portuguese (Brazilian)", "pt-BR");
            global.nyelvek.Add("Portuguese (Portugal)", "pt-PT");
            global.nyelvek.Add("Romanian", "ro");
            global.nyelvek.Add("Russian", "ru");
            global.nyelvek.Add("Slovak", "sk");
            global.nyelvek.Add("Spanish (Argentina)", "es-AR");
            global.nyelvek.Add("Spanish (Mexico)", "es-MX");
            global.nyelvek.Add("Spanish (Spain)", "es-ES");
            global.nyelvek.Add("Thai", "th");
            global.nyelvek.Add("Turkish", "tr");
            global.nyelvek.Add("Vietnamese", "vi");
            global.nyelvek.Add("Norwegian (Bokmål)", "nb-NO");
            global.nyelvek.Add("Swedish", "sv-SE");
            global.nyelvek.Add("Spanish (Chile)", "es-CL");
            global.nyelvek.Add("English (Canada)", "en-CA");
            global.nyelvek.Add("English (South Africa)", "en-ZA");
            global.nyelvek.Add("Bosnian", "bs");
            global.nyelvek.Add("Macedonian", "mk");
            global.nyelvek.Add("Serbian", "sr");
            global.nyelvek.Add("Slovenian", "sl");

            // nyelvkód -> megjelenített név fordított szótár
            foreach (var item in global.nyelvek)
            {
                // Builds the code-to-name map; Add would throw if two display names shared a code.
                global.nyelvekCsere.Add(item.Value, item.Key);
            }

            init();
        }

        /// <summary>
        /// Alapból belehúzza a jó adatokat az űrlapba
        /// </summary>
        private void init()
        {
            // Called at start and on each ESR toggle, so lists and combo boxes are cleared first
            // to avoid duplicates.
            global.stableRaw.Clear();

            cbLang.Items.Clear();
            cbVersion.Items.Clear();

            btnStart.BringToFront();
            slPlace.IsLink = false;
            llCopyInfo.Visible = false;
            llVirusTotal.Visible = false;

            foreach (KeyValuePair<string, string> nyelv in global.nyelvek)
            {
                cbLang.Items.Add(nyelv.Key);
            }
            // Setting Checked raises CheckedChanged only if the value changes, and that handler
            // then calls fullFileDataOut.
            rbLangDefault.Checked = true;
            cbLang.Enabled = false;

            // radioboxok default kitöltése
            rbVerLatest.Checked = true;
            cbVersion.Enabled = false;

            // A local raw list, kept apart from the global one, holds every dotted name before
            // filtering.
            List<string> stableRaw = new List<string>();

            string downLoad = null;
            WebClient wc = new WebClient();
            try
            {
                // Synchronous download on the UI thread; the window does not respond until the
                // index arrives or the request fails.
                downLoad = wc.DownloadString(global.releases);
            }
            catch (Exception)
            {
                // On failure only Exit stays in front, and the version lists stay empty.
                slMessage.Text = "The server suspended, please try later";
                slPlace.Text = "";
                btnExit.BringToFront();
                return;
            }

            allRawLoad(stableRaw, downLoad);    // nyers lista előállítása, még szűretlen
            for (int i = 0; i < stableRaw.Count; i++)
            {
                // Without ESR only pure numeric versions are kept. With ESR only names containing
                // "esr" are kept, stripped to their number, so "60.0esr" is stored as "60.0".
                if (cbEsr.Checked == false)
                {
                    if (szamEsPont(stableRaw[i]) == true)
                    {     // csak a tiszta verziószámok kellenek
                        global.stableRaw.Add(stableRaw[i]);
                    }
                }
                else
                {
                    if (vanBenneEsr(stableRaw[i]) == true)
                    {
                        global.stableRaw.Add(stableRaw[i].Replace("esr", ""));    // esr-es verziók beleírása
                    }
                }
            }

            rendez(global.stableRaw);     // így csak a tisztát tartalmazza

            // After the ascending sort the last element is the highest version.
            global.latestVer = global.stableRaw.Last();

            // az utolsó 50 esik bele, ezáltal kevesebb adatot kell összehasonlítani
            for (int i = global.stableRaw.Count - global.darab; i < global.stableRaw.Count; i++)
            {
                cbVersion.Items.Add(global.stableRaw[i]);
            }

            // A fresh load always starts from the latest version, matching rbVerLatest being
            // checked above.
            global.version = global.latestVer;

            // windos bit típusa 32 v. 64
            if (Environment.Is64BitOperatingSystem == true)
            {
                global.b32or64 = "/win64/";
                rb64bit.Checked = true;
            }

            fullFileDataOut();
        }

        /// <summary>
        /// Opens the site named in slUrl through the shell; failures are shown in a message box.
        /// </summary>
        private void slUrl_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://www.calvodex.info/");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - Error");
            }
        }

        /// <summary>
        /// Verziószám változtatása
        /// </summary>
        private void cbVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only versions listed in the combo box can be picked, since it is a DropDownList.
            global.version = cbVersion.Text;
            slPlace.IsLink = false;
            fullFileDataOut();
        }

        /// <summary>
        /// Nyelv változtatása
        /// </summary>
        private void cbLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged gives the display name in Text; nyelvek turns it into the code
            // used in the URL.
            global.language = global.nyelvek[cbLang.Text];
            slPlace.IsLink = false;
            fullFileDataOut();
        }

        /// <summary>
        /// 32 bit OS mellett
        /// </summary>
        private void rb32bit_CheckedChanged(object sender, EventArgs e)
        {
            // Also runs when the button loses its check, which rewrites the segment before
            // rb64bit's handler sets its own.
            global.b32or64 = "/win32/";
            slPlace.IsLink = false;
            fullFileDataOut();
        }

        /// <summary>
        /// 64 bit OS mellett
        /// </summary>
        private void rb64bit_CheckedChanged(object sender, EventArgs e)
        {
            global.b32or64 = "/win64/";
            slPlace.IsLink = false;
            fullFileDataOut();
        }

        /// <summary>
        /// Letöltött exe elindítása
        /// </summary>
        private void slPlace_Click(object sender, EventArgs e)
        {
            // Only active after a successful download; every selection change clears IsLink.
            if (slPlace.IsLink == true)
            {
                try
                {
                    // The installer is not started while any process named ffProcName is running;
                    // the user is asked to close it instead.
                    if ((Process.GetProcessesByName(ffProcName).Count()) > 0)
                    {
                        MessageBox.Show("Firefox is running" + Environment.NewLine + "Please close Firefox before install", Application.ProductName + " - Attention");
                    }
                    else
                    {
                        Process.Start(global.fullFileName);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Application.ProductName + " - Error");
                }
            }
        }

        /// <summary>
        /// Clipboardra teszi a file dolgait
        /// </summary>
        private void llCopyInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string esr = "Firefox version ";
                if (cbEsr.Checked)
                    esr += "ESR ";

                // Copies the description, the local path, the download URL and the three digests;
                // the hash lines are empty if checksum failed.
                Clipboard.SetText(esr + global.version + " " +
                                              global.nyelvekCsere[global.language] + " " +
                                              (global.b32or64 == "/win32/" ? "32-bit" : "64-bit") +
                                              "\r\n\r\nFile:   " + global.fullFileName +
                                              "\r\nURL:    " + global.dlUrl +
                                              "\r\n\r\nMD5:    " + global.md5 +
                                              "\r\nSHA1:   " + global.sha1 +
                                              "\r\nSHA256: " + global.sha256);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - Error");
            }
        }

        /// <summary>
        /// Letöltött file ellenőrzése a virustotal szolgáltatással
        /// </summary>
        private void llVirusTotal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string url = "https://www.virustotal.com/#/file/";
                // Opens the VirusTotal report page for the file's SHA-256 in the default browser,
                // so the file itself is never uploaded.
                Process.Start(url + global.sha256);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - Error");
            }
        }

        /// <summary>
        /// ESR változtatása esetén újra kell tölteni a verziókat
        /// </summary>
        private void cbEsr_CheckedChanged(object sender, EventArgs e)
        {
            // ESR mode changes both the version list and the URL shape, so the whole index is
            // downloaded and filtered again.
            init();
        }
        #endregion

        private void toolsMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Starts with the first menu item's page, so any clicked item that matches no
                // branch below opens that page.
                string s = "https://www.calvodex.info/index.php/windows-10-iso-download-tool";
                if (e.ClickedItem.Name == integrityDownloaderMenu.Name)
                {
                    s = "https://www.calvodex.info/index.php/integrity-downloader";
                }
                else if (e.ClickedItem.Name == upToDateDownloaderMenu.Name)
                {
                    s = "https://www.calvodex.info/index.php/uptodate-downloader";
                }
                else if (e.ClickedItem.Name == uRLBlockerMenu.Name)
                {
                    s = "https://www.calvodex.info/index.php/url-blocker";
                }
                else if (e.ClickedItem.Name == netGraphMenu.Name)
                {
                    s = "https://www.calvodex.info/index.php/netgraph";
                }
                else if (e.ClickedItem.Name == myResourcesMenu.Name)
                {
                    s = "https://www.calvodex.info/index.php/myresources";
                }
                else if (e.ClickedItem.Name == windowsKeyViewerMenu.Name)
                {
                    s = "https://www.calvodex.info/index.php/windows-key-viewer";
                }
                Process.Start(s);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - Error");
            }
        }

        private void helpMenu_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://www.calvodex.info/index.php/firefox-download-tool");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - Error");
            }
        }

        private void currentMenu_DropDownOpening(object sender, EventArgs e)
        {
            // Counted each time the menu opens, so the label and the Kill item follow the
            // processes running at that moment.
            int darab = Process.GetProcessesByName(ffProcName).Count();
            string str = "Firefox Process";
            if (darab > 1)
            {
                str += "es: ";
                killAllMenu.Text = "Kill All";
            }
            else 
            {
                str += ": ";
                killAllMenu.Text = "Kill";
            }
            fFProcessMenu.Text = str + darab.ToString();
            // With no matching process, Kill is disabled so the menu cannot offer an empty action.
            if (darab > 0)
            {
                killAllMenu.Enabled = true;
            }
            else
            {
                killAllMenu.Enabled = false;
            }
        }

        private void killAllMenu_Click(object sender, EventArgs e)
        {
            // The third button (Cancel) is the default, and only Yes goes on to kill.
            if (MessageBox.Show("Are you sure?", Application.ProductName + "- Kill all Firefox processes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == System.Windows.Forms.DialogResult.Yes)
            {
                Process[] processes = Process.GetProcessesByName(ffProcName);
                foreach (Process p in processes)
                {
                    try
                    {
                        // Errors are ignored per process, e.g. one that exited in the meantime, so
                        // the rest are still tried.
                        p.Kill();
                    }
                    catch { ; }
                }
            }
        }

        private void extendedFilenameMenu_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already toggled Checked before Click runs, so this reads the new
            // state; red marks that btnStart_Click will use the descriptive file name.
            if (extendedFilenameMenu.Checked == true)
            {
                extendedFilenameMenu.BackColor = Color.Red;
                extendedFilenameMenu.ForeColor = Color.White;
            }
            else
            {
                extendedFilenameMenu.BackColor = this.BackColor;
                extendedFilenameMenu.ForeColor = this.ForeColor;
            }
        }
    }
}
