/*
 * Stores and checks a registration record kept in the file arcan.dat under Config.FolderPath.
 * GetRegistered validates a user name, company name and key, then writes them with BinaryWriter as
 * two length-prefixed strings followed by a four-byte unsigned key. GetUserName, GetCompanyName,
 * GetRegKey and IsRegistered read back that same layout in that same order. A key is valid when it
 * equals GenerateKey of the two names and the user name is not rejected by
 * Validation.IsDecimalFormat. Each reader opens the file on its own, so they can be called in any
 * order.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace AFA_V5
{
    class Registration
    {
        /// <summary>
        /// Static initializers run once, so fileName is built from the folder path in effect when
        /// the class is first used.
        /// </summary>
        static string folderPath = Config.FolderPath;
        static string fileName = folderPath + "/arcan.dat";

        // method to return user name
        public static string GetUserName()
        {
            FileStream reader = null;
            string uname = "";

            // A missing file yields the empty string, while an I/O failure yields null, so callers
            // can get two different values for no name.
            if (File.Exists(fileName))
            {
                try
                {
                    reader = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                    BinaryReader br = new BinaryReader(reader);
                    uname = br.ReadString();

                    br.Close();
                }
                catch (System.IO.IOException ex)
                {
                    return null;
                }
                finally
                {
                    if (reader != null)
                        reader.Close();
                }
            }

            return uname; // return user name
        }


        // method to return company name
        public static string GetCompanyName()
        {
            FileStream reader = null;
            string cname = "";
            if (File.Exists(fileName))
            {
                try
                {
                    reader = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                    BinaryReader br = new BinaryReader(reader);
                    // Skips the user name, which comes before the company name in the record.
                    br.ReadString();
                    cname = br.ReadString();

                    br.Close();
                }
                catch (System.IO.IOException ex)
                {
                    return null;
                }
                finally
                {
                    if (reader != null)
                        reader.Close();
                }
            }
            return cname;   // return company name
        }


        // method to return license key
        public static uint GetRegKey()
        {
            FileStream reader = null;
            // Stays 0 when no file exists; an I/O error also returns 0.
            uint key = 0;
            if (File.Exists(fileName))
            {
                try
                {
                    reader = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                    BinaryReader br = new BinaryReader(reader);
                    // Skips both name strings to reach the key written after them.
                    br.ReadString();
                    br.ReadString();

                    key = br.ReadUInt32();

                    br.Close();
                }
                catch (System.IO.IOException ex)
                {
                    return 0;
                }
                finally
                {
                    if (reader != null)
                        reader.Close();
                }
            }
            return key;     // return license key
        }


        // method to generate license key based on 
        //user name and company name
        public static uint GenerateKey(string userName, string companyName)
        {
            int p = 0;
            string str;
            // Each character's UTF-16 code is multiplied by 17938 and summed over both names, so
            // the key does not depend on character order or on which name holds a character.
            // Example: user "A" (65) and an empty company give p = 1165970, padded to "001165970",
            // prefixed to "4001165970", returned as 4001165970.
            foreach (char ch in userName)
                p += ch * 17938;
            foreach (char ch in companyName)
                p += ch * 17938;
            str = Convert.ToString(p);

            // Left-pads to nine digits so that, after the leading "4", the string has at least ten
            // digits; Convert.ToUInt32 throws OverflowException when that number exceeds
            // 4294967295.
            while (str.Length < 9)
                str = str.Insert(0, "0");

            str = str.Insert(0, "4");
            return Convert.ToUInt32(str);
        }


        // method to verify key with user name and company name
        public static bool IsRegKeyOK(string userName, string companyName, uint key)
        {
            // A user name that IsDecimalFormat accepts is refused before the key is compared; an
            // empty user name is not refused by this test, because IsDecimalFormat requires at
            // least one character.
            if (Validation.IsDecimalFormat(userName))
                return false;

            else if (key != GenerateKey(userName, companyName))
                return false;
            else
                return true;
        }


        // method to store registration information
        public static bool GetRegistered(string userName, string companyName, uint key)
        {
            // The folder must exist before the FileStream below can create the file inside it.
            if (!Directory.Exists(folderPath))
                Directory.CreateDirectory(folderPath);

            if (IsRegKeyOK(userName, companyName, key))
            {
                FileStream writer = null;
                try
                {
                    // OpenOrCreate followed by Close guarantees the file exists, because
                    // FileMode.Truncate on the next line throws when it does not; truncating
                    // removes any longer record left from an earlier write.
                    writer = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Write);
                    writer.Close();
                    writer = new FileStream(fileName, FileMode.Truncate, FileAccess.Write);
                    BinaryWriter bw = new BinaryWriter(writer);

                    // This field order is the layout every reader in the class expects.
                    bw.Write(userName);
                    bw.Write(companyName);

                    bw.Write(key);
                    bw.Close();
                }
                catch (System.IO.IOException ex)
                {
                    // Only IOException is caught; the method reports it and returns false, and the
                    // finally block closes the stream.
                    System.Windows.Forms.MessageBox.Show(ex.Message, "I/O Exception in Reg File");
                    return false;
                }
                finally
                {
                    if (writer != null)
                        writer.Close();
                }
                return true;
            }
            else
            {
                return false;
            }
        }


        /// check if software already activated
        public static bool IsRegistered()
        {
            FileStream reader = null;
            if (File.Exists(fileName))
            {
                try
                {
                    reader = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                    BinaryReader br = new BinaryReader(reader);

                    // The stored key is checked again against the stored names, so a record whose
                    // key does not match counts as unregistered.
                    string userName = br.ReadString();
                    string companyName = br.ReadString();
                    uint key = br.ReadUInt32();

                    br.Close();
                    if (IsRegKeyOK(userName, companyName, key))
                        return true;
                    else
                        return false;
                }
                catch (System.IO.IOException ee)
                {
                    // A file shorter than a full record raises EndOfStreamException, which derives
                    // from IOException and so returns false here.
                    return false;
                }
                catch (System.IndexOutOfRangeException ee)
                {
                    return false;
                }
                finally
                {
                    if (reader != null)
                        reader.Close();
                }
            }

            return false;
        }

    }
}
