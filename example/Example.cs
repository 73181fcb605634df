/*
 * Runs the CompressFile operation named by the first argument on the next two arguments, and
 * prints whether it succeeded.
 */
#:project ../src/CompressionFile
using CompressionFile;

IfManageClass manage = new CompressFile();

bool bVal = args[0] switch
{
    "compress" => manage.Compress(args[1], args[2]),
    "archive" => manage.Archive(args[1], args[2]),
    "extract" => manage.Extract(args[1], args[2]),
    _ => false
};

Console.WriteLine(bVal);
