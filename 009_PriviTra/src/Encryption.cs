using System;
using System.Security.Cryptography;
using System.Text;

namespace PriviTra
{
    /// <summary>
    /// 口令加密. AES (counter mode) keyed by the SHA-256 of the passphrase; the counter's nonce is
    /// an HMAC-SHA256 tag of the plain bytes, which Decrypt checks, so a wrong key or damaged data
    /// throws CryptographicException instead of returning garbage. Layout: one marker byte
    /// (never a JPEG, BMP or PNG first byte, so EncryptFile never takes the result for a plain
    /// image), the 8-byte tag, then the cipher bytes, as long as the plain bytes. The same bytes
    /// under the same key always give the same result, which keeps a product's QR code short.
    /// </summary>
    public class Encryption
    {
        private const byte Marker = 0x01;
        private const int TagLength = 8;

        public static byte[] Encrypt(byte[] data, string key)
        {
            byte[] encKey, macKey;
            DeriveKeys(key, out encKey, out macKey);
            byte[] tag = Tag(macKey, data, 0, data.Length);
            byte[] result = new byte[1 + TagLength + data.Length];
            result[0] = Marker;
            Buffer.BlockCopy(tag, 0, result, 1, TagLength);
            Ctr(encKey, tag, data, 0, result, 1 + TagLength, data.Length);
            return result;
        }

        public static byte[] Decrypt(byte[] data, string key)
        {
            if (data == null || data.Length < 1 + TagLength || data[0] != Marker)
            {
                throw new CryptographicException("不是加密数据");
            }
            byte[] encKey, macKey;
            DeriveKeys(key, out encKey, out macKey);
            byte[] tag = new byte[TagLength];
            Buffer.BlockCopy(data, 1, tag, 0, TagLength);
            byte[] plain = new byte[data.Length - 1 - TagLength];
            Ctr(encKey, tag, data, 1 + TagLength, plain, 0, plain.Length);
            byte[] check = Tag(macKey, plain, 0, plain.Length);
            int diff = 0;
            for (int i = 0; i < TagLength; i++)
            {
                diff |= check[i] ^ tag[i];
            }
            if (diff != 0)
            {
                throw new CryptographicException("密钥错误或数据已损坏");
            }
            return plain;
        }

        /// <summary>
        /// UTF-8 text in, URL-safe Base64 (no padding) out.
        /// </summary>
        public string Encrypt(string text, string key)
        {
            string b64 = Convert.ToBase64String(Encrypt(Encoding.UTF8.GetBytes(text), key));
            return b64.TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        public string Decrypt(string text, string key)
        {
            string b64 = text.Replace('-', '+').Replace('_', '/');
            b64 = b64.PadRight(b64.Length + (4 - b64.Length % 4) % 4, '=');
            return Encoding.UTF8.GetString(Decrypt(Convert.FromBase64String(b64), key));
        }

        private static void DeriveKeys(string key, out byte[] encKey, out byte[] macKey)
        {
            using (SHA256 sha = SHA256.Create())
            {
                encKey = sha.ComputeHash(Encoding.UTF8.GetBytes(key ?? ""));
                macKey = sha.ComputeHash(encKey);
            }
        }

        private static byte[] Tag(byte[] macKey, byte[] data, int offset, int count)
        {
            using (HMACSHA256 hmac = new HMACSHA256(macKey))
            {
                return hmac.ComputeHash(data, offset, count);
            }
        }

        /// <summary>
        /// XORs count bytes with the AES keystream of the blocks (nonce, block number).
        /// </summary>
        private static void Ctr(byte[] encKey, byte[] nonce, byte[] input, int inOffset, byte[] output, int outOffset, int count)
        {
            int blocks = (count + 15) / 16;
            byte[] counters = new byte[blocks * 16];
            for (int b = 0; b < blocks; b++)
            {
                Buffer.BlockCopy(nonce, 0, counters, b * 16, TagLength);
                for (int i = 0; i < 8; i++)
                {
                    counters[b * 16 + 15 - i] = (byte)((long)b >> (8 * i));
                }
            }
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.None;
                aes.Key = encKey;
                using (ICryptoTransform enc = aes.CreateEncryptor())
                {
                    byte[] stream = enc.TransformFinalBlock(counters, 0, counters.Length);
                    for (int i = 0; i < count; i++)
                    {
                        output[outOffset + i] = (byte)(input[inOffset + i] ^ stream[i]);
                    }
                }
            }
        }
    }
}
