/*
 * Computes a request hash as the lowercase hex SHA-1 of the UTF-8 text "payload|apiKey|apiSecret",
 * where payload is the data's GetHashableData output.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Accounts.SDK;

public static class Hashing
{
    public static string CalculateHash<T>(ApiRequest<T> request, string apiKey, string apiSecret)
    where T : IData
    {
        using (SHA1 sha1 = SHA1.Create())
        {
            string hashInput = $"{request.Data.GetHashableData()}|{apiKey}|{apiSecret}";
            byte[] bytes = Encoding.UTF8.GetBytes(hashInput);
            byte[] hash = sha1.ComputeHash(bytes);

            // A 20-byte SHA-1 digest yields 40 hex characters, and X2 pads each byte to two
            // digits, e.g. 0x0A becomes "0a".
            var sb = new StringBuilder(hash.Length * 2);

            foreach (byte b in hash)
            {
                sb.Append(b.ToString("X2").ToLower());
            }

            return sb.ToString();
        }
    }
}
