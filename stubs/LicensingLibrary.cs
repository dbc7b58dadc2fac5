// Stand-in for the maker's LorsaRix.Licensing library, which cannot be had here. It counts a
// trial from the first run of a product code for this user on this machine and knows no keys:
// no user is ever licensed.
using System;
using System.Globalization;
using System.IO;

namespace LorsaRix.Licensing
{
    public class LicensingLibrary
    {
        private readonly string productCode;
        private int daysLeft;

        /// <summary>
        /// The last two arguments are passed empty by the program and are not used here.
        /// </summary>
        public LicensingLibrary(string productCode, string productName, string webSite, string reserved1, string reserved2)
        {
            this.productCode = productCode;
        }

        public int TrialDays { get; set; }

        /// <summary>
        /// Always false: no key exists and none is accepted.
        /// </summary>
        public bool LicensedUser
        {
            get { return false; }
        }

        /// <summary>
        /// The state of the trial as the last CheckLicense found it.
        /// </summary>
        public string AdditionalInfo
        {
            get
            {
                return daysLeft > 0
                    ? string.Format("Trial version: {0} day(s) left.", daysLeft)
                    : "Trial version: the trial period has ended.";
            }
        }

        /// <summary>
        /// Where the first run of this product code is kept for this user.
        /// </summary>
        private string TrialFile
        {
            get
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LorsaRix");
                return Path.Combine(folder, productCode + ".trial");
            }
        }

        /// <summary>
        /// True while the trial runs: fewer than TrialDays days since the first run, which is
        /// recorded now if there is none.
        /// </summary>
        public bool CheckLicense()
        {
            DateTime firstRun = DateTime.UtcNow;
            string file = TrialFile;
            if (!File.Exists(file))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllText(file, firstRun.ToString("o", CultureInfo.InvariantCulture));
            }
            else if (!DateTime.TryParse(File.ReadAllText(file).Trim(), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out firstRun))
            {
                // A record that cannot be read counts as an ended trial.
                firstRun = DateTime.MinValue;
            }
            daysLeft = TrialDays - (int)(DateTime.UtcNow - firstRun.ToUniversalTime()).TotalDays;
            return daysLeft > 0;
        }
    }
}
