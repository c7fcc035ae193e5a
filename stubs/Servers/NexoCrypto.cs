// Stand-in plumbing for the payment terminal: the NEXO message protection of Adyen's Terminal API
// (AdyenCryptoVersion 1), written from the public Terminal API documentation: key material from
// PBKDF2-HMAC-SHA1 of the passphrase (salt "AdyenNexoV1Salt", 4000 rounds, 80 bytes: HMAC key,
// cipher key, IV), AES-256-CBC with the IV XOR a per-message nonce, HMAC-SHA256 of the plain text.
using System;
using System.Security.Cryptography;
using System.Text;

namespace ZalvaVik.Servers
{
    public class NexoCrypto
    {
        private const int HmacKeyLength = 32;
        private const int CipherKeyLength = 32;
        private const int IvLength = 16;
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("AdyenNexoV1Salt");

        private readonly byte[] _hmacKey;
        private readonly byte[] _cipherKey;
        private readonly byte[] _iv;

        public NexoCrypto(string passphrase)
        {
            byte[] material = Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes(passphrase ?? string.Empty), Salt, 4000, HashAlgorithmName.SHA1, HmacKeyLength + CipherKeyLength + IvLength);
            _hmacKey = material.AsSpan(0, HmacKeyLength).ToArray();
            _cipherKey = material.AsSpan(HmacKeyLength, CipherKeyLength).ToArray();
            _iv = material.AsSpan(HmacKeyLength + CipherKeyLength, IvLength).ToArray();
        }

        /// <summary>
        /// Encrypts the plain text with a fresh nonce; returns the blob, the nonce and the HMAC.
        /// </summary>
        public (byte[] Blob, byte[] Nonce, byte[] Hmac) Encrypt(byte[] plainText)
        {
            byte[] nonce = RandomNumberGenerator.GetBytes(IvLength);
            using (var aes = Aes.Create())
            {
                aes.Key = _cipherKey;
                byte[] blob = aes.EncryptCbc(plainText, MessageIv(nonce), PaddingMode.PKCS7);
                return (blob, nonce, HMACSHA256.HashData(_hmacKey, plainText));
            }
        }

        /// <summary>
        /// Decrypts the blob and checks the HMAC on the plain text; throws CryptographicException
        /// when either fails.
        /// </summary>
        public byte[] Decrypt(byte[] blob, byte[] nonce, byte[] hmac)
        {
            if (nonce == null || nonce.Length != IvLength)
                throw new CryptographicException("The nonce must be 16 bytes.");

            byte[] plainText;
            using (var aes = Aes.Create())
            {
                aes.Key = _cipherKey;
                plainText = aes.DecryptCbc(blob, MessageIv(nonce), PaddingMode.PKCS7);
            }

            if (hmac == null || !CryptographicOperations.FixedTimeEquals(HMACSHA256.HashData(_hmacKey, plainText), hmac))
                throw new CryptographicException("HMAC validation failed.");

            return plainText;
        }

        private byte[] MessageIv(byte[] nonce)
        {
            var iv = new byte[IvLength];
            for (int i = 0; i < IvLength; i++)
                iv[i] = (byte)(_iv[i] ^ nonce[i]);
            return iv;
        }
    }
}
