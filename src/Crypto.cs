using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Windows.Forms;

namespace Sheet
{
    /// <summary>
    /// The key is derived from these fields on every call, so Encrypt and Decrypt must see the same
    /// passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector and keySize. If any of
    /// them changes, text encrypted earlier decrypts to String.Empty.
    /// </summary>
    public class Crypto
    {
        public string passPhrase = "<pass-phrase>";     // Can be any string
        public string saltValue = "<salt-value>";       // Can be any string
        public string hashAlgorithm = "MD5";            // can be "MD5"
        public int passwordIterations = 1;              // can be any number
        /// <summary>
        /// Read as ASCII, where each character gives one byte. The default Rijndael block is 16
        /// bytes, and an IV of any other length makes CreateEncryptor throw.
        /// </summary>
        public string initVector = "thisis16bitstrng";  // must be 16 bytes
        /// <summary>
        /// GetBytes takes keySize / 8 bytes, so 128 gives a 16-byte key. Rijndael accepts 128, 192
        /// or 256 bits, and other sizes throw when the transform is created.
        /// </summary>
        public int keySize = 128;                       // can be 256 or whatever

        // Encrypts plain text. In this case, writes plain text into a memory stream,
        // writes that stream out, and finally converts to Base64 (text that is safe
        // for being written just about anywhere)
        public string Encrypt(string plainText)
        {
            // Convert strings into byte arrays.
            // Let's assume that strings only contain ASCII codes.
            // If strings include Unicode characters, use Unicode, UTF7, or UTF8 encoding.
            byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);
            byte[] saltValueBytes = Encoding.ASCII.GetBytes(saltValue);

            // Convert our plaintext into a byte array.
            // Let us assume that plaintext contains UTF8-encoded characters.
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);

            // First, we must create a password, from which the key will be derived.
            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, saltValueBytes, hashAlgorithm, passwordIterations);

            // Use the password to generate pseudo-random bytes for the encryption key. 
            byte[] keyBytes = password.GetBytes(keySize / 8);

            // Create uninitialized Rijndael encryption object.
            RijndaelManaged rijndael = new RijndaelManaged();
            
            // It is reasonable to set encryption mode to Cipher Block Chaining
            // (CBC). Use default options for other symmetric key parameters.
            rijndael.Mode = CipherMode.CBC;

            // Generate encryptor from the existing key bytes and initialization vector
            ICryptoTransform encryptor = rijndael.CreateEncryptor(keyBytes, initVectorBytes);

            // The data goes through a memory stream and a crypto stream.
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream,encryptor,CryptoStreamMode.Write);

            // Write the bytes to be encrypted into the crypto stream
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);

            // Writes the padded last block. Without it ToArray misses the final block. With the
            // default PKCS7 padding, 5 bytes of plain text become 16 bytes of cipher (24 Base64
            // characters), and 16 bytes become 32.
            cryptoStream.FlushFinalBlock();

            // Extract the bytes back
            byte[] cipherTextBytes = memoryStream.ToArray();

            // Release the streams
            memoryStream.Close();
            cryptoStream.Close();

            // Convert from byte array into ASCII string
            // Now, cipher text is an ASCII string containing byte codes well below 128:  
            string cipherText = Convert.ToBase64String(cipherTextBytes);

            // Done
            return cipherText;
        }

        // Decrypt
        public string Decrypt(string cipherText)
        {
            // Bad Base64, a wrong key or bad padding all land in the catch, so an empty plain text
            // and a failed decrypt both return String.Empty.
            try
            {
                // Convert strings defining encryption key characteristics into byte
                // arrays. Let us assume that strings only contain ASCII codes.
                // If strings include Unicode characters, use Unicode, UTF7, or UTF8
                // encoding.
                byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector); byte[] saltValueBytes = Encoding.ASCII.GetBytes(saltValue);

                // Convert our ciphertext into a byte array.
                byte[] cipherTextBytes = Convert.FromBase64String(cipherText);

                // First, we must create a password, from which the key will be 
                // derived.
                PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, saltValueBytes, hashAlgorithm, passwordIterations);

                // Use the password to generate pseudo-random bytes for the encryption
                // key. Specify the size of the key in bytes (instead of bits).
                byte[] keyBytes = password.GetBytes(keySize / 8);

                // Create uninitialized Rijndael encryption object.
                RijndaelManaged rijndael = new RijndaelManaged();

                // It is reasonable to set encryption mode to Cipher Block Chaining (CBC).
                // Use default options for other symmetric key parameters.
                rijndael.Mode = CipherMode.CBC;
                // Generate decryptor from the existing key bytes and initialization vector.
                ICryptoTransform decryptor = rijndael.CreateDecryptor(keyBytes, initVectorBytes);

                // Define memory stream which will be used to hold encrypted data.
                MemoryStream memoryStream = new MemoryStream(cipherTextBytes);
                // Define crypto stream which will be used to decrypt the data.
                CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);
                // Since at this point we don't know what the size of decrypted data
                // will be, allocate the buffer long enough to hold ciphertext;
                // plaintext is never longer than ciphertext.
                byte[] plainTextBytes = new byte[cipherTextBytes.Length];

                // Start decrypting.
                int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);

                // Close both streams.
                memoryStream.Close();
                cryptoStream.Close();
                // Convert decrypted data into a string.
                // Let us assume that the original plaintext string was UTF8-encoded.
                string plainText = Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);

                // OK, we're done.
                return plainText;
            }
            catch (Exception)
            {
                // Callers cannot tell which step failed; every exception gives the same result.
                return String.Empty;
            }
        }
    }
}
