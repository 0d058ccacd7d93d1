/*
 * Stand-in for the web runtime that the component was written for (no registry serves it):
 * symmetric encryption of texts (AES, key derived from the given key text, random IV), with the
 * server key from the "CryptoKey" setting. Only the members that the component calls.
 */
using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace GeneXus.Encryption
{
   public static class Crypto
   {
      public static string GetServerKey( )
      {
         return ConfigurationManager.AppSettings["CryptoKey"] ?? "";
      }

      /* A new random key, as 32 hexadecimal digits. */
      public static string GetEncryptionKey( )
      {
         byte[] key = new byte[16];
         using ( RandomNumberGenerator random = RandomNumberGenerator.Create() )
            random.GetBytes(key);
         return BitConverter.ToString(key).Replace("-", "");
      }

      private static Aes Cipher( string key )
      {
         Aes aes = Aes.Create();
         using ( SHA256 sha = SHA256.Create() )
            aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
         return aes;
      }

      public static string Encrypt64( string value, string key )
      {
         using ( Aes aes = Cipher(key) )
         {
            aes.GenerateIV();
            byte[] plain = Encoding.UTF8.GetBytes(value ?? "");
            byte[] encrypted;
            using ( ICryptoTransform encryptor = aes.CreateEncryptor() )
               encrypted = encryptor.TransformFinalBlock(plain, 0, plain.Length);
            byte[] result = new byte[aes.IV.Length + encrypted.Length];
            aes.IV.CopyTo(result, 0);
            encrypted.CopyTo(result, aes.IV.Length);
            return Convert.ToBase64String(result);
         }
      }

      /* The text back, or "" when value is not something that key encrypted. */
      public static string Decrypt64( string value, string key )
      {
         try
         {
            byte[] data = Convert.FromBase64String(value ?? "");
            using ( Aes aes = Cipher(key) )
            {
               byte[] iv = new byte[aes.BlockSize / 8];
               Array.Copy(data, iv, iv.Length);
               aes.IV = iv;
               using ( ICryptoTransform decryptor = aes.CreateDecryptor() )
                  return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length));
            }
         }
         catch ( Exception )
         {
            return "";
         }
      }
   }
}
