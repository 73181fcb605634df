/*
 * Tests CompressFile through IfManageClass. Each test works on a.txt (1000 'a' characters) and
 * sub/b.txt, and on a.zip written beside them. Compress must shrink a.txt. Archive must leave each
 * entry's compressed length equal to its length. Extract must restore both texts.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using CompressionFile;
using Xunit;

public class CompressFileTests
{
    IfManageClass manage = new CompressFile();
    /// <summary>
    /// xUnit creates a new instance for each test, so every test gets its own temporary directory.
    /// </summary>
    string dir = Directory.CreateTempSubdirectory().FullName, src, zip;

    public CompressFileTests()
    {
        src = Path.Combine(dir, "src");
        zip = Path.Combine(dir, "a.zip");
        Directory.CreateDirectory(Path.Combine(src, "sub"));
        File.WriteAllText(Path.Combine(src, "a.txt"), new string('a', 1000));
        File.WriteAllText(Path.Combine(src, "sub", "b.txt"), "b");
    }

    ZipArchive Entries()
    {
        var archive = ZipFile.OpenRead(zip);
        // Names are sorted and use forward slashes, so the check ignores entry order and passes
        // only if the archive holds exactly these two relative paths.
        Assert.Equal(["a.txt", "sub/b.txt"], archive.Entries.Select(e => e.FullName).Order());
        return archive;
    }

    [Fact]
    public void CompressDeflatesEachFile()
    {
        Assert.True(manage.Compress(src, zip));
        using var archive = Entries();
        Assert.True(archive.GetEntry("a.txt").CompressedLength < 1000);
    }

    [Fact]
    public void ArchiveStoresEachFile()
    {
        Assert.True(manage.Archive(src, zip));
        using var archive = Entries();
        Assert.All(archive.Entries, e => Assert.Equal(e.Length, e.CompressedLength));
    }

    [Fact]
    public void ExtractRestoresEachFile()
    {
        string dst = Path.Combine(dir, "out");
        manage.Compress(src, zip);
        Assert.True(manage.Extract(zip, dst));
        Assert.Equal(new string('a', 1000), File.ReadAllText(Path.Combine(dst, "a.txt")));
        Assert.Equal("b", File.ReadAllText(Path.Combine(dst, "sub", "b.txt")));
    }

    [Fact]
    public void FailedOperationsReturnFalse()
    {
        // An empty file already sits at the zip path, and both writes must then report failure.
        // Extract fails because none.zip is never created.
        File.WriteAllText(zip, "");
        Assert.False(manage.Compress(src, zip));
        Assert.False(manage.Archive(src, zip));
        Assert.False(manage.Extract(Path.Combine(dir, "none.zip"), dir));
    }
}
