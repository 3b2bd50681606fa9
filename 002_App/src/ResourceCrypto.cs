/*
 * Reads a resource stream whose first byte, stored inverted, flags optional DES decryption and
 * optional Deflate decompression, and returns the resulting bytes. The two stages chain: the
 * decrypted stream becomes the Deflate input, and each stage writes into one of two shared static
 * MemoryStreams. One static lock serializes every call because those streams are reset and reused
 * each time. With no flag set, or when decompression fails on unencrypted data, the remaining
 * input bytes are returned as read.
 */
using System;
using System.Text;
using System.IO;

namespace App
{
  class ResourceCrypto
  {
    /// <summary>
    /// Guards the two shared streams below for the whole of ReadProtectedStream.
    /// </summary>
    private static readonly object _objLock;
    // streamSize to choose the capacity of the Streams
    private static readonly int _streamSize_EncodedStream;
    private static readonly int _streamSize_DecodedStream;
    private static readonly MemoryStream _deStreamMem;
    private static readonly MemoryStream _inStreamMem;
    static ResourceCrypto()
    {
      _deStreamMem = null;
      _inStreamMem = null;
      _streamSize_EncodedStream = Int32.MaxValue;
      _streamSize_DecodedStream = Int32.MinValue;
      _deStreamMem = new MemoryStream(0);
      _inStreamMem = new MemoryStream(0);
      _objLock = new object();
    }
    /// <summary>
    /// Decrypt and decompress the incoming stream
    /// </summary>
    /// <param name="formatByte"></param>
    /// <param name="inStream"></param>
    /// <returns></returns>
    internal static byte[] ReadProtectedStream(byte formatByte, Stream inStream)
    {
      // The lock also spans ToArray, which copies the shared stream's bytes before another call
      // can reset it.
      lock (_objLock)
      {
        Stream inputStream = inStream;
        MemoryStream outputStream = null;
        byte[] data;

          //read the format byte from the stream
          ushort w = (ushort)inStream.ReadByte();
          // Example: a stored byte 0xF5 reads as 0x00F5 and inverts to 0xFF0A, so bits 0x2 and 0x8
          // are both set. At end of stream ReadByte gives -1, which casts to 0xFFFF and inverts to
          // 0, so no stage runs.
          w = (ushort)~w;

          // Runs once, skipping the duplicate of the format byte.
          for (int i = 1; i < 2; i++)
            inStream.ReadByte();  //read the second copy of formatbyte

          //check if file was encrypted
          if ((w & 0x2) != 0)
          {
            //Decrypt by DES.
            System.Security.Cryptography.DESCryptoServiceProvider des;
            des = new System.Security.Cryptography.DESCryptoServiceProvider();
            // After the two format bytes come an 8-byte IV and an 8-byte key, the sizes DES uses.
            byte[] bIV = new byte[8];
            inStream.Read(bIV, 0, 8); 
            des.IV = bIV;

            byte[] bKeyCheck = new byte[8];
            inStream.Read(bKeyCheck, 0, 8);

            //for backward compatibility.
            bool empty = true;
            // An all-zero key slot means no key was stored, so the key comes from the executing
            // assembly's public key token.
            foreach (byte current in bKeyCheck)
            {
              //if keyCheck contains anything other than null -> no backward compatibility
              if (current != 0)
              {
                empty = false;
                break;
              }                
            }
            //if keyCheck is just null -> backward compatibility
            if (empty) bKeyCheck = GetDefaultKey(System.Reflection.Assembly.GetExecutingAssembly());

            des.Key = bKeyCheck;

            if (_deStreamMem == null)
            {
              if (_streamSize_EncodedStream == Int32.MaxValue)
                _deStreamMem.Capacity = (int)inStream.Length;
              else
                _deStreamMem.Capacity = _streamSize_EncodedStream;
            }
            _deStreamMem.SetLength(0);
            _deStreamMem.Position = 0;
            outputStream = _deStreamMem;

            System.Security.Cryptography.ICryptoTransform transform;
            transform = des.CreateDecryptor();

            int iBlockSize = transform.InputBlockSize;
            int iOutSize = transform.OutputBlockSize;

            byte[] bOut = new byte[transform.OutputBlockSize];
            byte[] bIn = new byte[transform.InputBlockSize];

            //decrypt
            long lNewLen = inStream.Position;

            // The strict less-than always leaves the last block for TransformFinalBlock, which
            // removes the padding. Example: position 18, length 50: blocks are read at 18, 26 and
            // 34; at 42, 42+8 equals 50, so the loop stops and bytes 42 to 49 go to the final
            // call.
            while (lNewLen + iBlockSize < inStream.Length)
            {
              //read data from stream
              int i = inStream.Read(bIn, 0, iBlockSize);

              //decrypt bytesIn into bytesOut
              int iWritten = transform.TransformBlock(bIn, 0, iBlockSize, bOut, 0);

              //write bOut to outputStream
              outputStream.Write(bOut, 0, iWritten);

              lNewLen += iBlockSize;
            }

            //read the rest
            int iRest = inStream.Read(bIn, 0, (int)(inStream.Length - lNewLen));

            //last block
            byte[] bLastBlock = transform.TransformFinalBlock(bIn, 0, (int)(inStream.Length - lNewLen));
            outputStream.Write(bLastBlock, 0, bLastBlock.Length);

            // Rewound so decompression, if flagged, reads the decrypted bytes from their start.
            inputStream = outputStream;
            outputStream.Position = 0;

            outputStream = _deStreamMem;
          }

          // Without encryption the Deflate input is the original stream, just past the format
          // bytes.
          if ((w & 0x8) != 0)
          {
            //Deflate (must be used after Decrypt)
            try
            {
              if (_inStreamMem == null)
              {
                if (_streamSize_DecodedStream == Int32.MinValue)
                  _inStreamMem.Capacity = (int)(inputStream.Length) * 2;
                else
                  _inStreamMem.Capacity = _streamSize_DecodedStream;
              }
              _inStreamMem.SetLength(0);
              _inStreamMem.Position = 0;

              System.IO.Compression.DeflateStream zlibStream;
              zlibStream = new System.IO.Compression.DeflateStream(inputStream, System.IO.Compression.CompressionMode.Decompress);

              int readLen = 0;
              int chunkSize = 1000;
              byte[] buffer = new byte[chunkSize];

              // The loop ends after the first read shorter than 1000 bytes: 2500 bytes come back
              // as 1000, 1000 and 500, then it stops.
              do
              {
                readLen = zlibStream.Read(buffer, 0, chunkSize);
                if (readLen > 0)
                  _inStreamMem.Write(buffer, 0, readLen);
              } while (readLen >= chunkSize);

              // Set only on success; if Deflate throws, the result is the decrypted data, or
              // whatever is left of the input when nothing was decrypted.
              outputStream = _inStreamMem;
            }
            catch (Exception)
            {
              //Silently ignore decompression errors
            }

          }
          
          if (outputStream != null)
          {
            data = outputStream.ToArray();
          }
          else
          {
            // Needs a stream that supports Length and Position.
            data = new byte[inStream.Length - inStream.Position];
            int readLen = inStream.Read(data, 0, data.Length);
          }
          return data;
      }
    }

    /// <summary>
    /// Returns the part of the assembly's full name before the first comma, or the whole name when
    /// there is no comma.
    /// </summary>
    static string GetPublicKeyToken(System.Reflection.Assembly sourceAssembly)
    {
      string fullName = sourceAssembly.FullName;
      int i = fullName.IndexOf(',');

      if (i >= 0)
        fullName = fullName.Substring(0, i);

      return fullName;
    }

    static byte[] GetDefaultKey(System.Reflection.Assembly sourceAssembly)
    {
      try
      {
        string sPublicKeyToken = sourceAssembly.FullName;
        int firstChar = sPublicKeyToken.IndexOf("PublicKeyToken=");
        if (firstChar < 0)
          firstChar = sPublicKeyToken.IndexOf("publickeytoken=");  //lowercase

        if (firstChar < 0)
          return null;

        // Skips the 15 characters of "PublicKeyToken=" to reach the token's hex digits.
        firstChar += 15;
        // A token spelled "null" gives no key; so does any exception below, such as a short or
        // non-hex token.
        if ((sPublicKeyToken[firstChar] == 'n') || (sPublicKeyToken[firstChar] == 'N'))
          return null;

        string strOutput = sPublicKeyToken.Substring(firstChar, 16);
      
        long lPublicKeyToken = long.Parse(strOutput, System.Globalization.NumberStyles.HexNumber);
        byte[] bPublicKeyToken = System.BitConverter.GetBytes(lPublicKeyToken);
      
        // Example: "0011223344556677" parses to 0x0011223344556677; on a little-endian machine
        // GetBytes yields 77 down to 00, and the reversal restores 00 11 22 33 44 55 66 77, the
        // text's order.
        System.Array.Reverse(bPublicKeyToken);
            
        return bPublicKeyToken;
      }
      catch
      {
      }
      return null;
    }
    
  }
}
