/*
 * Checks the two-way modes of Encryption: each must hide the text, give the same cipher text for
 * the same input, and decrypt back to the original including Turkish letters. Other tests check
 * that the hash modes cannot be reversed, that ServerLicence throws in both directions, and that
 * SevenZip LZMA string compression shrinks repetitive JSON and restores it exactly.
 */
using System;
using GarleNia.Common;
using GarleNia.Common.GarvoMex.SevenZip;
using Xunit;
using EncType = GarleNia.Common.Encryption.EncType;

namespace RalreMex.Tests.Common
{
    public class EncryptionTests
    {
        [Theory]
        [InlineData(EncType.PASSWORD)]
        [InlineData(EncType.AES)]
        [InlineData(EncType.SecRek)]
        [InlineData(EncType.TripleDES)]
        [InlineData(EncType.Rijndael)]
        [InlineData(EncType.XOR)]
        [InlineData(EncType.LowCost)]
        public void Encrypt_HidesTheTextAndDecryptGivesItBack(EncType type)
        {
            const string secret = "Şifre-123 çğıöü";
            var hidden = Encryption.Encrypt(secret, type);
            Assert.DoesNotContain("Şifre", hidden);
            // Two calls must give the same cipher text, so none of these modes may add per-call
            // randomness to their output.
            Assert.Equal(hidden, Encryption.Encrypt(secret, type));
            Assert.Equal(secret, Encryption.Decrypt(hidden, type));
        }

        [Fact]
        public void EachModeGivesItsOwnCipherText()
        {
            Assert.NotEqual(Encryption.Encrypt("kullanici", EncType.PASSWORD), Encryption.Encrypt("kullanici", EncType.AES));
            Assert.NotEqual(Encryption.Encrypt("kullanici", EncType.AES), Encryption.Encrypt("kullanici", EncType.SecRek));
        }

        [Fact]
        public void Hashes_AreOneWay()
        {
            // md5 gives the lowercase hex digest of the input.
            Assert.Equal("5d41402abc4b2a76b9719d911017c592", Encryption.Encrypt("hello", EncType.md5));
            // Decrypting a SHA1 result must throw NotSupportedException rather than return text.
            Assert.Throws<NotSupportedException>(() => Encryption.Decrypt(Encryption.Encrypt("hello", EncType.SHA1), EncType.SHA1));
        }

        [Fact]
        public void ServerLicence_IsRefusedWithoutTheLicenceKey()
        {
            // Any exception type passes, for encrypting with ServerLicence and for decrypting AES
            // output with it.
            Assert.ThrowsAny<Exception>(() => Encryption.Encrypt("lisans", EncType.ServerLicence));
            Assert.ThrowsAny<Exception>(() => Encryption.Decrypt(Encryption.Encrypt("lisans", EncType.AES), EncType.ServerLicence));
        }

        [Fact]
        public void SevenZip_CompressesAndRestoresTheContactList()
        {
            // One full record followed by 200 copies of a shorter record, so the text repeats a
            // great deal.
            var json = "[{\"CardID\":12,\"Name\":\"Ayşe Öztürk\",\"Phone\":\"05321234567\"}" + string.Concat(System.Linq.Enumerable.Repeat(",{\"CardID\":13,\"Name\":\"Ayşe Öztürk\"}", 200)) + "]";
            var packed = SevenZip.CompressStringLZMA(json);
            // The packed form must be less than a quarter of the JSON's length.
            Assert.True(packed.Length < json.Length / 4);
            Assert.Equal(json, SevenZip.DecompressStringLZMA(packed));
        }
    }
}
