// Stand-in for the Adyen .NET API library (Adyen.Security): NEXO message encryption of the Terminal API
// (AdyenCryptoVersion 1), written from Adyen's public Terminal API documentation. Key material is
// PBKDF2-HMAC-SHA1 of the shared passphrase (salt "AdyenNexoV1Salt", 4000 rounds, 80 bytes: 32-byte
// HMAC key, 32-byte cipher key, 16-byte IV); the message is AES-256-CBC encrypted with the IV XOR a
// random per-message nonce, and authenticated with HMAC-SHA256 of the plain text.
using System;
using System.Security.Cryptography;
using System.Text;
using Adyen.Model.TerminalApi;

namespace Adyen.Security
{
    /// <summary>
    /// The shared key as set up for the terminal: its identifier, version and passphrase.
    /// </summary>
    public class EncryptionCredentialDetails
    {
        public string KeyIdentifier { get; set; }
        public string Password { get; set; }
        public int KeyVersion { get; set; }
        public int AdyenCryptoVersion { get; set; }
    }

    public class SecurityTrailer
    {
        public int? AdyenCryptoVersion { get; set; }
        public string KeyIdentifier { get; set; }
        public int? KeyVersion { get; set; }
        public byte[] Nonce { get; set; }
        public byte[] Hmac { get; set; }
    }

    /// <summary>
    /// An encrypted message: the header in clear for routing, the encrypted message as NexoBlob
    /// (Base64), and the trailer to decrypt and check it.
    /// </summary>
    public class SaleToPoiMessageSecured
    {
        public MessageHeader MessageHeader { get; set; }
        public string NexoBlob { get; set; }
        public SecurityTrailer SecurityTrailer { get; set; }
    }

    public class SaleToPoiMessageSecuredEncryptor
    {
        private const int HmacKeyLength = 32;
        private const int CipherKeyLength = 32;
        private const int IvLength = 16;
        private const int Rounds = 4000;
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("AdyenNexoV1Salt");

        /// <summary>
        /// Encrypts a serialized message (the whole SaleToPOIRequest/Response JSON) with the key.
        /// </summary>
        public SaleToPoiMessageSecured Encrypt(string saleToPoiMessageJson, MessageHeader messageHeader, EncryptionCredentialDetails encryptionCredentialDetails)
        {
            KeyMaterial key = Derive(encryptionCredentialDetails.Password);
            byte[] plainText = Encoding.UTF8.GetBytes(saleToPoiMessageJson);
            byte[] nonce = RandomNumberGenerator.GetBytes(IvLength);

            byte[] blob;
            using (Aes aes = Aes.Create())
            {
                aes.Key = key.CipherKey;
                blob = aes.EncryptCbc(plainText, MessageIv(key.Iv, nonce), PaddingMode.PKCS7);
            }

            return new SaleToPoiMessageSecured
            {
                MessageHeader = messageHeader,
                NexoBlob = Convert.ToBase64String(blob),
                SecurityTrailer = new SecurityTrailer
                {
                    AdyenCryptoVersion = encryptionCredentialDetails.AdyenCryptoVersion,
                    KeyIdentifier = encryptionCredentialDetails.KeyIdentifier,
                    KeyVersion = encryptionCredentialDetails.KeyVersion,
                    Nonce = nonce,
                    Hmac = HMACSHA256.HashData(key.HmacKey, plainText),
                },
            };
        }

        /// <summary>
        /// Decrypts the blob and checks its HMAC; throws CryptographicException when the crypto
        /// version is unknown, the blob does not decrypt or the HMAC does not match.
        /// </summary>
        public string Decrypt(SaleToPoiMessageSecured saleToPoiMessageSecured, EncryptionCredentialDetails encryptionCredentialDetails)
        {
            SecurityTrailer trailer = saleToPoiMessageSecured.SecurityTrailer;
            if (trailer == null || trailer.AdyenCryptoVersion != 1)
            {
                throw new CryptographicException("Unsupported AdyenCryptoVersion in the SecurityTrailer.");
            }
            if (trailer.Nonce == null || trailer.Nonce.Length != IvLength)
            {
                throw new CryptographicException("The SecurityTrailer nonce must be 16 bytes.");
            }

            KeyMaterial key = Derive(encryptionCredentialDetails.Password);
            byte[] plainText;
            using (Aes aes = Aes.Create())
            {
                aes.Key = key.CipherKey;
                plainText = aes.DecryptCbc(Convert.FromBase64String(saleToPoiMessageSecured.NexoBlob), MessageIv(key.Iv, trailer.Nonce), PaddingMode.PKCS7);
            }

            if (trailer.Hmac == null || !CryptographicOperations.FixedTimeEquals(HMACSHA256.HashData(key.HmacKey, plainText), trailer.Hmac))
            {
                throw new CryptographicException("The HMAC of the decrypted message does not match the SecurityTrailer.");
            }
            return Encoding.UTF8.GetString(plainText);
        }

        private static KeyMaterial Derive(string passphrase)
        {
            byte[] material = Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes(passphrase ?? string.Empty), Salt, Rounds, HashAlgorithmName.SHA1, HmacKeyLength + CipherKeyLength + IvLength);
            return new KeyMaterial
            {
                HmacKey = material.AsSpan(0, HmacKeyLength).ToArray(),
                CipherKey = material.AsSpan(HmacKeyLength, CipherKeyLength).ToArray(),
                Iv = material.AsSpan(HmacKeyLength + CipherKeyLength, IvLength).ToArray(),
            };
        }

        private static byte[] MessageIv(byte[] iv, byte[] nonce)
        {
            var messageIv = new byte[IvLength];
            for (int i = 0; i < IvLength; i++)
            {
                messageIv[i] = (byte)(iv[i] ^ nonce[i]);
            }
            return messageIv;
        }

        private class KeyMaterial
        {
            public byte[] HmacKey;
            public byte[] CipherKey;
            public byte[] Iv;
        }
    }
}
