/*
 * Loads an assembly from an embedded resource of the executing assembly and caches it by full name
 * so Get can return it later. The resource bytes are first loaded straight from memory; if that
 * throws, they are written to a file in the temp folder and loaded from that path, reusing the
 * existing file when its SHA-1 hash already matches.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Security.Cryptography;
using System.IO;

namespace RalreMex
{


    public class EmbeddedAssembly
    {
        /// <summary>
        /// Created on the first call to Load; until then Get returns null.
        /// </summary>
        static Dictionary<string, Assembly> dic = null;

        public static void Load(string embeddedResource, string fileName)
        {
            if (dic == null)
                dic = new Dictionary<string, Assembly>();

            byte[] ba = null;
            Assembly asm = null;
            var currentAsm = Assembly.GetExecutingAssembly();
            using (var stm = currentAsm.GetManifestResourceStream(embeddedResource))
            {
                if (stm == null)
                {
                    throw new Exception(embeddedResource + " is not found in Embedded Resources.");
                }

                ba = new byte[(int)stm.Length];
                stm.Read(ba, 0, (int)stm.Length);
                // Any exception here is swallowed, including Add meeting a full name that is
                // already cached, so the temp-file path below runs instead.
                try
                {
                    asm = Assembly.Load(ba);
                    dic.Add(asm.FullName, asm);
                    return;
                }
                catch
                {
                }
            }

            bool fileOk = false;

            string tempFile = "";
            using (var sha1 = new SHA1CryptoServiceProvider())
            {
                var originalHash = BitConverter.ToString(sha1.ComputeHash(ba)).Replace("-", String.Empty);

                tempFile = Path.GetTempPath() + fileName;
                if (File.Exists(tempFile)) //varsa
                {
                    var bb = File.ReadAllBytes(tempFile);
                    var tempFileHash = BitConverter.ToString(sha1.ComputeHash(bb)).Replace("-", String.Empty);

                    // Equal hashes mean the temp file already holds these exact bytes, so it is
                    // not rewritten.
                    if (originalHash == tempFileHash)
                        fileOk = true;
                    else
                        fileOk = false;
                }
                else
                    fileOk = false;
            }

            if (!fileOk)
            {
                File.WriteAllBytes(tempFile, ba);
            }

            asm = Assembly.LoadFile(tempFile);

            dic.Add(asm.FullName, asm);
        }

        /// <summary>
        /// Returns null when nothing has been loaded or the full name is unknown.
        /// </summary>
        public static Assembly Get(string assemblyFullName)
        {
            if (dic == null || dic.Count == 0) return null;
            else if (dic.ContainsKey(assemblyFullName)) return dic[assemblyFullName];
            return null;
        }
    }

}
