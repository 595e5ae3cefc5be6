/*
 * Turns a string into a Base64 text protected by a key derived from a pass phrase, and reverses
 * that. Encrypt draws a fresh random salt and IV, derives a key from the pass phrase and salt,
 * encrypts with Rijndael in CBC mode, and emits salt, IV and ciphertext as one Base64 string.
 * Decrypt splits that string at the same fixed offsets and derives the same key. The two methods
 * must keep the same layout, Keysize and iteration count, or text stored by one can no longer be
 * read by the other.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace AccountsManagement
{
    public static class StringCipher
    {
        // This constant is used to determine the keysize of the encryption algorithm in bits.
        // We divide this by 8 within the code below to get the equivalent number of bytes.
        private const int Keysize = 256;

        // This constant determines the number of iterations for the password bytes generation function.
        private const int DerivationIterations = 1000;

        // Encrypt method
        public static string Encrypt(string plainText, string passPhrase)
        {
            // A new salt and IV on every call mean that encrypting the same text twice gives
            // different output. Both values travel inside the result, so Decrypt needs only the
            // pass phrase.
            var saltStringBytes = Generate256BitsOfRandomEntropy();
            var ivStringBytes = Generate256BitsOfRandomEntropy();
            // A null plainText throws here, before any key work. An empty one still yields one
            // full padding block.
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            using (var password = new Rfc2898DeriveBytes(passPhrase, saltStringBytes, DerivationIterations))
            {
                // Rfc2898DeriveBytes (PBKDF2) turns the pass phrase and salt into 32 key bytes.
                // The same pass phrase and salt always give the same key, which is how Decrypt
                // rebuilds it.
                var keyBytes = password.GetBytes(Keysize / 8);
                using (var symmetricKey = new RijndaelManaged())
                {
                    // BlockSize is 256 bits, which is Rijndael rather than the 128-bit AES block.
                    // For that reason RijndaelManaged is used, and the 32-byte IV fits this block
                    // size.
                    symmetricKey.BlockSize = Keysize;
                    symmetricKey.Mode = CipherMode.CBC;
                    symmetricKey.Padding = PaddingMode.PKCS7;
                    using (var encryptor = symmetricKey.CreateEncryptor(keyBytes, ivStringBytes))
                    {
                        using (var memoryStream = new MemoryStream())
                        {
                            using (var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                            {
                                cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                                // FlushFinalBlock writes the PKCS7 padding, so the ciphertext is
                                // always a whole number of 32-byte blocks. For example, 5 bytes of
                                // text give 32 bytes, and 40 bytes give 64 bytes.
                                cryptoStream.FlushFinalBlock();
                                // The layout is salt (32 bytes), then IV (32 bytes), then
                                // ciphertext. For 40 bytes of text that is 32 + 32 + 64 = 128
                                // bytes, which is 172 Base64 characters.
                                var cipherTextBytes = saltStringBytes;
                                cipherTextBytes = cipherTextBytes.Concat(ivStringBytes).ToArray();
                                cipherTextBytes = cipherTextBytes.Concat(memoryStream.ToArray()).ToArray();
                                memoryStream.Close();
                                cryptoStream.Close();
                                return Convert.ToBase64String(cipherTextBytes);
                            }
                        }
                    }
                }
            }
        }

        // Decrypt method
        public static string Decrypt(string cipherText, string passPhrase)
        {
            // Input that is not valid Base64 throws FormatException here.
            var cipherTextBytesWithSaltAndIv = Convert.FromBase64String(cipherText);
            // The first 32 bytes are read back as the salt and the next 32 as the IV, matching the
            // order Encrypt concatenated them in.
            var saltStringBytes = cipherTextBytesWithSaltAndIv.Take(Keysize / 8).ToArray();
            var ivStringBytes = cipherTextBytesWithSaltAndIv.Skip(Keysize / 8).Take(Keysize / 8).ToArray();
            // Everything after byte 64 is the ciphertext. For a 128-byte input that is 64 bytes,
            // or two blocks.
            var cipherTextBytes = cipherTextBytesWithSaltAndIv.Skip((Keysize / 8) * 2).Take(cipherTextBytesWithSaltAndIv.Length - ((Keysize / 8) * 2)).ToArray();

            // The key is rebuilt from the pass phrase and the stored salt. A different pass phrase
            // gives a different key, and decryption then usually fails on the padding with a
            // CryptographicException, or yields unreadable text.
            using (var password = new Rfc2898DeriveBytes(passPhrase, saltStringBytes, DerivationIterations))
            {
                var keyBytes = password.GetBytes(Keysize / 8);
                using (var symmetricKey = new RijndaelManaged())
                {
                    symmetricKey.BlockSize = Keysize;
                    symmetricKey.Mode = CipherMode.CBC;
                    symmetricKey.Padding = PaddingMode.PKCS7;
                    using (var decryptor = symmetricKey.CreateDecryptor(keyBytes, ivStringBytes))
                    {
                        using (var memoryStream = new MemoryStream(cipherTextBytes))
                        {
                            using (var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                            {
                                using (var streamReader = new StreamReader(cryptoStream, Encoding.UTF8))
                                {
                                    // Reading through the CryptoStream decrypts and strips the
                                    // padding. The bytes are then decoded as UTF-8, the same
                                    // encoding Encrypt used.
                                    return streamReader.ReadToEnd();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both the salt and the IV come from this method. 32 bytes equals Keysize / 8, so the
        /// lengths agree with the offsets Decrypt slices at.
        /// </summary>
        private static byte[] Generate256BitsOfRandomEntropy()
        {
            var randomBytes = new byte[32]; // 32 Bytes will give us 256 bits.
            using (var rngCsp = new RNGCryptoServiceProvider())
            {
                // Fill the array with cryptographically secure random bytes.
                rngCsp.GetBytes(randomBytes);
            }
            return randomBytes;
        }
    }
}
