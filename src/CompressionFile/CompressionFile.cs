/*
 * Builds a zip file from a folder, with the default compression level or none, and unpacks a zip
 * file into a folder. Each method returns true on success and false when any exception occurs,
 * instead of throwing. The methods hold no state, so they can be called in any order.
 */
using System;
using System.IO.Compression;

namespace CompressionFile
{
    public interface IfManageClass
    {
        bool Compress(string strSrcFolder, string strDstFile);
        bool Archive(string strSrcFolder, string strDstFile);
        bool Extract(string strSrcFile, string strDstFolder);
    }

    public class CompressFile : IfManageClass
    {
        public CompressFile()
        {

        }

        public bool Compress(string strSrcFolder, string strDstFile)
        {
            // bVal becomes true only if the ZipFile call returns normally. A missing source folder
            // or an existing destination file throws, and that failure becomes false.
            bool bVal = false;

            try
            {
                // file compression 
                System.IO.Compression.ZipFile.CreateFromDirectory(strSrcFolder, strDstFile);
                bVal = true;
            }
            catch (System.Exception)
            {
                ;
            }

            return bVal;
        }
        public bool Archive(string strSrcFolder, string strDstFile)
        {
            // Passing false leaves the source folder's own name out of entry paths, so entries sit
            // at the archive root.
            bool bVal = false;

            try
            {
                // file archiving without compression
                System.IO.Compression.ZipFile.CreateFromDirectory(strSrcFolder, strDstFile, CompressionLevel.NoCompression, false);
                bVal = true;
            }
            catch (System.Exception)
            {
                ;
            }

            return bVal;
        }
        public bool Extract(string strSrcFile, string strDstFolder)
        {
            // ExtractToDirectory throws when a file it would write already exists, so extracting
            // twice into one folder returns false.
            bool bVal = false;

            try
            {
                // file decompression
                System.IO.Compression.ZipFile.ExtractToDirectory(strSrcFile, strDstFolder);
                bVal = true;
            }
            catch (System.Exception)
            {
                ;
            }

            return bVal;
        }
    }
}
