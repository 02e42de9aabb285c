/*
 * Text is taken as UTF-8 bytes. Encrypt hashes it, XORs it, or runs it through a CBC block cipher
 * with PKCS7 padding; Decrypt undoes the reversible modes. Algorithm picks the cipher and takes
 * its key and IV from KeyBytes, which runs PBKDF2 with 1000 rounds over the passphrase, salted
 * with the mode name. As a result a mode always gets the same key and IV, and the same text always
 * encrypts to the same output. Decrypt must be given the mode Encrypt used.
 */
namespace GarleNia.Common
{
    using System;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// Encrypts the credentials and secrets the program stores or sends. MD5, md5 and SHA1 are
    /// one-way hashes; XOR and the block ciphers are reversible with Decrypt and give Base64 text.
    /// Each reversible mode derives its own key from the program's passphrase. ServerLicence needs
    /// the licence key of the server, which this program does not hold, so it is refused.
    /// </summary>
    public static class Encryption
    {
        public enum EncType
        {
            MD5,
            md5,
            SHA1,
            PASSWORD,
            SecRek,
            TripleDES,
            Rijndael,
            AES,
            XOR,
            LowCost,
            ServerLicence
        }

        private const string Passphrase = "RalreMex.Common/2f6c1e9a-54b7-4d08-9a3e-7c1d5b2e8f40";

        /// <summary>
        /// Null or empty text comes back unchanged. MD5 writes the 16-byte digest as Base64 while
        /// md5 writes it as lowercase hex, so their outputs never compare equal.
        /// </summary>
        public static string Encrypt(string text, EncType type = EncType.AES)
        {
            if (string.IsNullOrEmpty(text)) return text;
            var data = Encoding.UTF8.GetBytes(text);
            switch (type)
            {
                case EncType.MD5:
                    return Convert.ToBase64String(System.Security.Cryptography.MD5.Create().ComputeHash(data));
                case EncType.md5:
                    return Hex(System.Security.Cryptography.MD5.Create().ComputeHash(data));
                case EncType.SHA1:
                    return Hex(System.Security.Cryptography.SHA1.Create().ComputeHash(data));
                case EncType.XOR:
                    return Convert.ToBase64String(Xor(data));
                default:
                    using (var alg = Algorithm(type))
                    using (var enc = alg.CreateEncryptor())
                        return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string Decrypt(string text, EncType type = EncType.AES)
        {
            if (string.IsNullOrEmpty(text)) return text;
            if (type == EncType.MD5 || type == EncType.md5 || type == EncType.SHA1)
                throw new NotSupportedException(type + " is a one-way hash.");
            // Input that is not valid Base64 throws FormatException here.
            var data = Convert.FromBase64String(text);
            if (type == EncType.XOR)
                return Encoding.UTF8.GetString(Xor(data));
            using (var alg = Algorithm(type))
            using (var dec = alg.CreateDecryptor())
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
        }

        /// <summary>
        /// PASSWORD and SecRek both run AES, but because each is salted with its own name, each
        /// gets a key different from AES's; text encrypted under one does not decrypt under
        /// another. Unlisted modes, ServerLicence among them, throw UnauthorizedAccessException.
        /// </summary>
        private static SymmetricAlgorithm Algorithm(EncType type)
        {
            SymmetricAlgorithm alg;
            switch (type)
            {
                case EncType.TripleDES: alg = System.Security.Cryptography.TripleDES.Create(); break;
                case EncType.Rijndael: alg = new RijndaelManaged { BlockSize = 256 }; break;
                case EncType.LowCost: alg = DES.Create(); break;
                case EncType.AES:
                case EncType.PASSWORD:
                case EncType.SecRek: alg = Aes.Create(); break;
                default: throw new UnauthorizedAccessException("The server licence key is not available.");
            }
            // Key and IV come from one derived run, key first. AES, with its default 256-bit key
            // and 128-bit block, takes 48 bytes: 32 for the key and 16 for the IV. Rijndael with
            // its 256-bit block takes 64.
            var bytes = KeyBytes(type, alg.KeySize / 8 + alg.BlockSize / 8);
            alg.Key = bytes.Take(alg.KeySize / 8).ToArray();
            alg.IV = bytes.Skip(alg.KeySize / 8).ToArray();
            alg.Mode = CipherMode.CBC;
            alg.Padding = PaddingMode.PKCS7;
            return alg;
        }

        private static byte[] KeyBytes(EncType type, int count)
        {
            using (var kdf = new Rfc2898DeriveBytes(Passphrase, Encoding.UTF8.GetBytes("GarleNia." + type), 1000))
                return kdf.GetBytes(count);
        }

        private static byte[] Xor(byte[] data)
        {
            // The 32 derived bytes repeat across the data, so index 32 is XORed with key byte 0
            // again. XORing twice restores the input, which is why Decrypt calls this same method.
            var key = KeyBytes(EncType.XOR, 32);
            return data.Select((b, i) => (byte)(b ^ key[i % key.Length])).ToArray();
        }

        private static string Hex(byte[] hash)
        {
            return string.Concat(hash.Select(b => b.ToString("x2")));
        }
    }
}
