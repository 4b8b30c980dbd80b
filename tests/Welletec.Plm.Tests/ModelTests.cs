/*
 * Unit tests for the contract models. They check that PdmProjectFile round-trips through
 * DataContractSerializer, including its wrapped base file. Other tests cover FilePath
 * normalisation, equality and rejection rules, JSON member names of the backup requests,
 * FileProperties equality and Crc32 conversions, and the value types TableResult accepts. The
 * Properties helper builds equal property sets that differ only in checksum, so equality cases can
 * vary one field at a time.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using Welletec.Plm.AppServer.Contracts;
using Welletec.Plm.AppServer.Contracts.DTO.Backup;
using Welletec.Plm.AppServer.Contracts.Models;
using Xunit;

namespace Welletec.Plm.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Local and UTC times are set separately, so a test can see which of them equality uses.
        /// </summary>
        private static FileProperties Properties(long checksum) => new FileProperties
        {
            Size = 42,
            Checksum = new FileProperties.Crc32(checksum),
            CreatedAt = new DateTime(2024, 1, 2, 3, 4, 5),
            ModifiedAt = new DateTime(2024, 2, 3, 4, 5, 6),
            CreatedUtc = new DateTime(2024, 1, 2, 0, 4, 5, DateTimeKind.Utc),
            ModifiedUtc = new DateTime(2024, 2, 3, 1, 5, 6, DateTimeKind.Utc),
        };

        [Fact]
        public void ProjectFileRoundTripsThroughDataContractSerializer()
        {
            // The base file and the project file get different checksums (0xBEEF and 0xCAFE), so
            // the round trip shows the two property sets are kept apart.
            var file = new PdmProjectFile(new PdmFile { Id = 7, DocumentId = 3, Path = new FilePath("docs", "a.txt"), Properties = Properties(0xBEEF), ForceUniqueName = true })
            {
                ProjectId = 5,
                NewPath = new FilePath("work", "b.txt"),
                IsReadOnly = true,
                Properties = Properties(0xCAFE),
                Status = new PdmProjectFile.FileStatus { IsNew = true, IsPreloaded = true },
            };
            var serializer = new DataContractSerializer(typeof(PdmProjectFile));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, file);

            var xml = Encoding.UTF8.GetString(stream.ToArray());
            // Element names come from the DataMember names, so the XML uses camel-case tags.
            Assert.Contains("<documentId>3</documentId>", xml);
            Assert.Contains("<forceUniqueName>true</forceUniqueName>", xml);
            Assert.Contains("<isNew>true</isNew>", xml);

            // The stream is rewound before reading, because WriteObject left the position at the
            // end.
            stream.Position = 0;
            var copy = (PdmProjectFile)serializer.ReadObject(stream);
            Assert.Equal((7, 3, 5), (copy.Id, copy.DocumentId, copy.ProjectId));
            Assert.Equal(new FilePath("docs", "a.txt"), copy.Base.Path);
            Assert.Equal(file.Path, copy.Path);
            Assert.Equal(file.Base.Properties, copy.Base.Properties);
            Assert.Equal(file.Properties, copy.Properties);
            Assert.Equal(new FileProperties.Crc32(0xCAFE), copy.Properties.Checksum);
            Assert.Equal(file.Properties.ModifiedUtc, copy.Properties.ModifiedUtc);
            Assert.True(copy.IsReadOnly && copy.Base.ForceUniqueName);
            // IsDeleted was never set, so it must come back false.
            Assert.True(copy.Status.IsNew && copy.Status.IsPreloaded && !copy.Status.IsDeleted);
        }

        [Fact]
        public void FilePathNormalisesDirectoryComparesWithoutCaseAndDeconstructs()
        {
            // The leading slash is dropped, "." and ".." are resolved, separators become
            // backslashes and a trailing backslash is kept: "/docs/./old/../Parts/" becomes
            // docs\Parts\.
            var path = new FilePath("/docs/./old/../Parts/", "a.txt");
            Assert.Equal(@"docs\Parts\", path.Directory);
            Assert.Equal(Path.Combine(@"docs\Parts\", "a.txt"), path.ToString());
            // "./", null and a lone backslash all normalise to an empty directory.
            Assert.Equal("", new FilePath("./", "a.txt").Directory);
            Assert.Equal("", new FilePath(null, "a.txt").Directory);
            Assert.Equal("", new FilePath(@"\", "a.txt").Directory);

            // The one-argument constructor splits a full path into directory and file name.
            var full = new FilePath("/DOCS/parts/A.TXT");
            Assert.Equal(@"DOCS\parts\", full.Directory);
            Assert.Equal("A.TXT", full.Filename);
            // Equality and hash codes ignore case: DOCS\parts\A.TXT matches docs\Parts\a.txt.
            Assert.True(path == full);
            Assert.Equal(path.GetHashCode(), full.GetHashCode());
            Assert.NotEqual(path, new FilePath("docs", "a.txt"));

            var (directory, filename) = path;
            Assert.Equal((@"docs\Parts\", "a.txt"), (directory, filename));
        }

        [Fact]
        public void FilePathRejectsEmptyOrInvalidNamesAndDirectoriesOutsideTheRoot()
        {
            // Blank names, names with a NUL character, UNC directories and any directory whose
            // ".." steps climb above the root are all rejected.
            Assert.Throws<ArgumentException>(() => new FilePath("docs", " "));
            Assert.Throws<ArgumentException>(() => new FilePath("docs", "a\0.txt"));
            Assert.Throws<ArgumentException>(() => new FilePath("../docs", "a.txt"));
            Assert.Throws<ArgumentException>(() => new FilePath(@"docs\..\..", "a.txt"));
            Assert.Throws<ArgumentException>(() => new FilePath(@"docs\..\..\secret", "a.txt"));
            Assert.Throws<ArgumentException>(() => new FilePath("./..", "a.txt"));
            Assert.Throws<ArgumentException>(() => new FilePath(@"\\server\share", "a.txt"));

            Assert.True(FilePath.IsNetworkPath(@"\\server\share"));
            Assert.False(FilePath.IsNetworkPath(@"\server"));
            Assert.False(FilePath.IsNetworkPath(null));
            // a\b\..\c resolves to a\c and stays inside. "a/../.." ends one level above the start.
            Assert.True(FilePath.IsDirectoryInsideParent(@"a\b\..\c"));
            Assert.False(FilePath.IsDirectoryInsideParent("a/../.."));
            Assert.False(FilePath.IsDirectoryInsideParent("../a"));
        }

        [Fact]
        public void BackupRequestsReadTheirDeclaredMemberNames()
        {
            var id = Guid.NewGuid();
            // The JSON keys are the declared camel-case member names, and the Guid is read from
            // its string form.
            var backup = Read<CreateBackupRequest>($"{{\"fileStorageGuid\":\"{id}\",\"typeFilter\":\"Part\"}}");
            Assert.Equal((id, "Part"), (backup.FileStorageGuid, backup.TypeFilter));

            var fullBackup = Read<CreateFullBackupRequest>("{\"backupName\":\"nightly\",\"backupPath\":\"/backups\"}");
            Assert.Equal(("nightly", "/backups"), (fullBackup.BackupName, fullBackup.BackupPath));
        }

        private static T Read<T>(string json) =>
            (T)new DataContractJsonSerializer(typeof(T)).ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(json)));

        [Fact]
        public void FilePropertiesEqualOverChecksumSizeAndDates()
        {
            Assert.Equal(Properties(1), Properties(1));
            Assert.NotEqual(Properties(1), Properties(2));
            // This value lacks the modified dates, so equality also covers those fields.
            Assert.NotEqual(Properties(1), new FileProperties { Checksum = 1, Size = 42, CreatedAt = Properties(1).CreatedAt });
            var other = Properties(1);
            other.Size = 43;
            Assert.NotEqual(Properties(1), other);
            other = Properties(1);
            other.CreatedUtc = DateTime.MinValue;
            // Changing only CreatedUtc keeps the two equal, so that field is left out of equality.
            Assert.Equal(Properties(1), other);

            // Crc32 converts implicitly from an integer and back to long. ToString gives
            // upper-case hex without a prefix: 0x1A2B prints as "1A2B".
            FileProperties.Crc32 crc = 0x1A2B;
            long value = crc;
            Assert.Equal(0x1A2B, value);
            Assert.Equal("1A2B", crc.ToString());
            Assert.Equal(0x1A2BL, Convert.ToInt64(crc));
            Assert.Equal("1A2B", Convert.ChangeType(crc, typeof(string)));
            Assert.Equal(0x1A2BL, Convert.ChangeType(crc, typeof(long)));
            Assert.Equal(TypeCode.Int64, crc.GetTypeCode());
        }

        [Fact]
        public void Crc32RejectsEveryOtherConversion()
        {
            // Besides string and Int64, every IConvertible target throws NotSupportedException,
            // including Int32 through ToType.
            IConvertible crc = new FileProperties.Crc32(1);
            Assert.Throws<NotSupportedException>(() => crc.ToType(typeof(int), null));
            Assert.Throws<NotSupportedException>(() => crc.ToBoolean(null));
            Assert.Throws<NotSupportedException>(() => crc.ToByte(null));
            Assert.Throws<NotSupportedException>(() => crc.ToSByte(null));
            Assert.Throws<NotSupportedException>(() => crc.ToChar(null));
            Assert.Throws<NotSupportedException>(() => crc.ToSingle(null));
            Assert.Throws<NotSupportedException>(() => crc.ToDouble(null));
            Assert.Throws<NotSupportedException>(() => crc.ToDecimal(null));
            Assert.Throws<NotSupportedException>(() => crc.ToInt16(null));
            Assert.Throws<NotSupportedException>(() => crc.ToInt32(null));
            Assert.Throws<NotSupportedException>(() => crc.ToUInt16(null));
            Assert.Throws<NotSupportedException>(() => crc.ToUInt32(null));
            Assert.Throws<NotSupportedException>(() => crc.ToUInt64(null));
            Assert.Throws<NotSupportedException>(() => crc.ToDateTime(null));
        }

        [Fact]
        public void TableResultHoldsNullStringOrBytesAndRejectsOtherValues()
        {
            Assert.Null(new TableResult(null).Value);
            Assert.Equal("rows", new TableResult("rows").Value);
            Assert.Equal(new byte[] { 1, 2 }, new TableResult(new byte[] { 1, 2 }).Value);
            // Any value other than null, a string or a byte array throws ArgumentException.
            Assert.Throws<ArgumentException>(() => new TableResult(42));
        }
    }
}
