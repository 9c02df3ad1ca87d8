/*
 * Keeps a table of 16 slots, each with a name, a code and a TipoRete, plus Cliente and Password,
 * and stores it on disk. Save serializes the whole object with DataContractSerializer and encrypts
 * it through Crypto.Encrypt into CodiciRete.bin, then writes a readable CodiciRete.txt listing
 * each name and code. Read loads only the .bin file: it decrypts, deserializes and copies every
 * property onto this instance. Both methods first try the configuration folder under the user's
 * Personal folder and, if that throws, fall back to the application's startup folder. The three
 * lists are parallel, so index n of Names, Codes and TRete describes one slot.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using BelraLin.Lib.Common.Properties;

namespace BelraLin.Lib.Common
{
    [Serializable]
    public class MyNetCode
    {
        /// <summary>
        /// Boh is the value the constructor gives every slot.
        /// </summary>
        public enum TipoRete { Boh, Centrale, Periferia }
        public string Cliente { get; set; }
        public string Password { get; set; }
        public List<string> Names { get; set; }
        public List<string> Codes { get; set; }
        public List<TipoRete> TRete { get; set; }
        /// <summary>
        /// Fills all three lists with 16 entries so that the lookups and Save can index them before
        /// any Read. An empty string marks an unused slot.
        /// </summary>
        public MyNetCode()
        {
            Names = new List<string>(16);
            Codes = new List<string>(16);
            TRete = new List<TipoRete>(16);
            for (int n = 0; n < 16; n++)
            {
                Names.Add("");
                Codes.Add("");
                TRete.Add(TipoRete.Boh);
            }
        }
        /// <summary>
        /// Returns the code of the first slot whose name equals name, or an empty string if none
        /// matches. Empty names are skipped, so a search for an empty name also returns empty. For
        /// example, with Names[2] = "A" and Codes[2] = "7", GetCode("A") returns "7".
        /// </summary>
        public string GetCode(string name)
        {
            for (int n = 0; n < Names.Count; n++)
                if (!string.IsNullOrEmpty(Names[n]) && (Names[n] == name))
                    return Codes[n];
            return "";
        }
        /// <summary>
        /// Reverse lookup on the first slot whose code matches. It loops over Names.Count but
        /// indexes Codes, so both lists must have the same length.
        /// </summary>
        public string GetName(string code)
        {
            for (int n = 0; n < Names.Count; n++)
                if (!string.IsNullOrEmpty(Codes[n]) && (Codes[n] == code))
                    return Names[n];
            return "";
        }
        /// <summary>
        /// Works like GetName(string), but the slot's TRete must also equal tipo. This lets the
        /// same code appear under different network types and resolve to different names.
        /// </summary>
        public string GetName(string code, TipoRete tipo)
        {
            for (int n = 0; n < Names.Count; n++)
                if (!string.IsNullOrEmpty(Codes[n]) && (Codes[n] == code) && (TRete[n] == tipo))
                    return Names[n];
            return "";
        }
        /// <summary>
        /// Returns null for a null object; otherwise returns the XML bytes that
        /// DataContractSerializer writes for a MyNetCode.
        /// </summary>
        private byte[] ObjectToByteArray(object obj)
        {
            if (obj == null)
                return null;
            var serializer = new DataContractSerializer(typeof(MyNetCode));
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            serializer.WriteObject(ms, obj);
            return ms.ToArray();
        }
        /// <summary>
        /// Copies the bytes into a new stream and rewinds it before ReadObject. Reading starts at
        /// the current position, which is at the end after Write.
        /// </summary>
        private object ByteArrayToObject(byte[] arrBytes)
        {
            System.IO.MemoryStream memStream = new System.IO.MemoryStream();
            var serializer = new DataContractSerializer(typeof(MyNetCode));
            memStream.Write(arrBytes, 0, arrBytes.Length);
            memStream.Seek(0, System.IO.SeekOrigin.Begin);
            return serializer.ReadObject(memStream);
        }
        /// <summary>
        /// Returns false only when both the primary and the startup-folder write fail for one of
        /// the files. The .bin file is written first, so a false caused by the text step can follow
        /// a successful binary write.
        /// </summary>
        public bool Save()
        {
            string dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dir = Path.Combine(dir, Resources.DirTorvaDor);
            dir = Path.Combine(dir, Resources.DirTarget);
            dir = Path.Combine(dir, Resources.DirConfigurazioni);
            string dir_bin = dir;
            dir = Path.Combine(dir, "CodiciRete.txt");
            dir_bin = Path.Combine(dir_bin, "CodiciRete.bin");
            // Encryption runs once, before either write attempt, so the fallback writes the same
            // bytes.
            byte[] encr = Crypto.Encrypt(ObjectToByteArray(this), "PASSPHRASE_PLACEHOLDER");
            try
            {
                File.WriteAllBytes(dir_bin, encr);
            }
            catch
            {
                dir_bin = System.Windows.Forms.Application.StartupPath;
                dir_bin = Path.Combine(dir_bin, "CodiciRete.bin");
                try
                {
                    File.WriteAllBytes(dir_bin, encr);
                }
                catch { return false; }
            }

            // Each line left-pads the name to 16 characters and follows it with the code, for all
            // 16 slots. The lists must hold at least 16 entries, or the write throws and the
            // startup-folder path is tried.
            try
            {
                using (StreamWriter stream = new StreamWriter(dir))
                {
                    for (int i = 0; i < 16; i++)
                    {
                        string s = string.Format("{0} , {1}", Names[i].PadLeft(16), Codes[i]);
                        stream.WriteLine(s);
                    }
                }
            }
            catch
            {
                dir = System.Windows.Forms.Application.StartupPath;
                dir = Path.Combine(dir, "CodiciRete.txt");
                try
                {
                    using (StreamWriter stream = new StreamWriter(dir))
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            string s = string.Format("{0} , {1}", Names[i].PadLeft(16), Codes[i]);
                            stream.WriteLine(s);
                        }
                    }
                }
                catch { return false; }
            }
            return true;
        }
        /// <summary>
        /// Returns true when either location yields a file that decrypts and deserializes. On a
        /// second failure it returns false and keeps the previous values, because the properties
        /// are assigned only after ReadObject succeeds.
        /// </summary>
        public bool Read()
        {
            string dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dir = Path.Combine(dir, Resources.DirTorvaDor);
            dir = Path.Combine(dir, Resources.DirTarget);
            dir = Path.Combine(dir, Resources.DirConfigurazioni);
            dir = Path.Combine(dir, "CodiciRete.bin");
            try
            {
                byte[] encr = Crypto.Decrypt(File.ReadAllBytes(dir), "PASSPHRASE_PLACEHOLDER");
                MyNetCode temp = (MyNetCode)ByteArrayToObject(encr);
                // The loaded lists replace the current ones rather than being merged, so their
                // length is whatever was saved.
                this.Names = temp.Names;
                this.Codes = temp.Codes;
                this.TRete = temp.TRete;
                this.Cliente = temp.Cliente;
                this.Password = temp.Password;
            }
            catch
            {
                dir = System.Windows.Forms.Application.StartupPath;
                dir = Path.Combine(dir, "CodiciRete.bin");
                try
                {
                    byte[] encr = Crypto.Decrypt(File.ReadAllBytes(dir), "PASSPHRASE_PLACEHOLDER");
                    MyNetCode temp = (MyNetCode)ByteArrayToObject(encr);
                    this.Names = temp.Names;
                    this.Codes = temp.Codes;
                    this.TRete = temp.TRete;
                    this.Cliente = temp.Cliente;
                    this.Password = temp.Password;
                }
                catch { return false; }
            }
            return true;
        }
    }
}
