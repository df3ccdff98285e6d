/*
 * Checks and records whether the program is activated for the current machine and Windows account.
 * The constructor reads processor, drive and account values through WMI and WindowsIdentity.
 * activate sends these values with the user's details to the licensing service. When the numeric
 * reply passes its check, activate writes a SHA-256 fingerprint of the machine values to a file in
 * the config folder. isActivated later recomputes that fingerprint and compares it with the file,
 * so a file copied to another machine or account reads as Invalid.
 */
using System;
using System.IO;
using System.Management;
using System.Net;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;

namespace AFA_V5
{
    class Activation
    {
        private static string url = "https://licensing.example/afav50/";
        private static string configDirectory = Config.FolderPath;
        /// <summary>
        /// The file name is built from configDirectory, which is declared above it, so static
        /// initialisation has already set the folder before this line concatenates it.
        /// </summary>
        private static string configFile = configDirectory + "activation.dat";
        /// <summary>
        /// These four values are captured once, at construction, and are used only in the
        /// activation request; generateUniqueId and generateOfflineId query the hardware and
        /// account again instead of reading these fields.
        /// </summary>
        private string cpuId;
        private string hddSerial;
        private string sid;
        private string username;

        public Activation()
        {
            cpuId = getCpuId();
            hddSerial = getHddSerial();
            sid = getSid();
            username = getUsername();
        }

        public ActivationState isActivated()
        {
            try
            {
                if (File.Exists(configFile)) {
                    // Only the first line is compared. An empty file makes index 0 throw, and the
                    // catch turns that into NotActivated. A hash that differs, because the
                    // processor, the C: volume or the account changed, gives Invalid.
                    return File.ReadAllLines(configFile)[0] == generateUniqueId() ? ActivationState.Activated : ActivationState.Invalid;
                }
            }
            catch
            {
            }

            return ActivationState.NotActivated;
        }

        public ActivationResponse activate(string name, string organisation, string serial)
        {
            // Random.Next excludes its upper bound, so the multiplier runs from 1 to 98 and key
            // runs from 7 to 686; a draw of 5 gives a key of 35.
            int key = new Random().Next(1, 99) * 7;
            try
            {
                WebClient wc = new WebClient();
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12; // enfore use of latest security protocol TLS_1.2 when connection to SSL sites (before, .NET chooses the best available protocol, not always the newest one)
                Stream stream = wc.OpenRead($"{url}?key={key}&serial={WebUtility.UrlEncode(serial)}&name={WebUtility.UrlEncode(name)}&organisation={WebUtility.UrlEncode(organisation)}&cpu_id={cpuId}&hdd_sn={hddSerial}&sid={sid}&username={username}");
                StreamReader reader = new StreamReader(stream);
                String result = reader.ReadToEnd();

                // The service must answer with the key tripled, so a key of 35 needs the text
                // "105". A non-numeric reply makes int.Parse throw, which the catch turns into
                // Failure.
                if (int.Parse(result.Trim()) == key * 3)
                {
                    this.setActivation(true);
                    return ActivationResponse.Success;
                }
            }
            catch
            {

            }

            return ActivationResponse.Failure;
        }

        public string generateOfflineId()
        {
            string rawString = getCpuId() +" "+ getHddSerial() + " " + getSid();
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(rawString));
        }

        private bool setActivation(bool state)
        {
            try
            {
                if (state)
                {
                    if (!Directory.Exists(configDirectory)) {
                        Directory.CreateDirectory(configDirectory);
                    }
                    // WriteAllLines replaces any earlier content, leaving a single line with the
                    // current fingerprint for isActivated to read back.
                    File.WriteAllLines(configFile, new string[] {generateUniqueId()});
                }
                else
                {
                    if (File.Exists(configFile))
                    {
                        // Deleting the file returns isActivated to NotActivated rather than
                        // Invalid.
                        File.Delete(configFile);
                    }
                }
            }
            catch
            {
                return false;
            }
        
            return true;
        }
        private string generateUniqueId()
        {
            // Because the fixed suffix is appended before hashing, the stored value differs from a
            // hash of the bare machine values or from generateOfflineId's output.
            return calculateSha256(this.getCpuId() + " " + this.getHddSerial() + " " + this.getSid() + " DCAFAv3 activation_state");
        }

        private string getCpuId()
        {
            string cpuInfo = "CPU_ID";
            try {
                ManagementClass mc = new ManagementClass("win32_processor");
                ManagementObjectCollection moc = mc.GetInstances();

                foreach (ManagementObject mo in moc)
                {
                    // Only the first processor instance is read; with no instances, or a null
                    // property value whose ToString throws, the placeholder "CPU_ID" is kept.
                    cpuInfo = mo.Properties["processorID"].Value.ToString();
                    break;
                }
            } catch {}
        
            return cpuInfo;
        }

        private string getHddSerial()
        {
            string driveSerial = "HDD_SN";
            try {
                string drive = "C";
                // The verbatim strings expand to the WMI path win32_logicaldisk.deviceid="C:", so
                // the volume serial comes from drive C only.
                ManagementObject dsk = new ManagementObject(@"win32_logicaldisk.deviceid=""" + drive + @":""");
                dsk.Get();
                driveSerial = dsk["VolumeSerialNumber"].ToString();
            }
            catch {}

            return driveSerial;
        }

        private string getSid()
        {
            try
            {
                WindowsIdentity wi = null;
                wi = WindowsIdentity.GetCurrent();
                return wi.User.ToString();
            }
            catch
            {
                // A fixed fallback keeps the fingerprint computable when the identity cannot be
                // read, though every such machine then shares this part.
                return "unknown_SID";
            }
        }

        private string getUsername()
        {
            try
            {
                WindowsIdentity wi = null;
                wi = WindowsIdentity.GetCurrent();
                return wi.Name.ToString();
            }
            catch
            {
                return "unknown_username";
            }
        }

        private static string calculateSha256(string value)
        {
            var sb = new System.Text.StringBuilder();
            using (var hash = SHA256.Create())
            {
                Encoding enc = Encoding.UTF8;
                byte[] result = hash.ComputeHash(enc.GetBytes(value));

                // Format "x2" writes each of the 32 hash bytes as two lowercase hex digits, giving
                // a 64-character string.
                foreach (byte b in result) sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }
    }
}
