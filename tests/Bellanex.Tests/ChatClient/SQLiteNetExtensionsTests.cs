using System.IO;
using System.Linq;
using Bellanex.ChatClient.SQLite;
using SQLite;
using Xunit;

namespace Bellanex.Tests
{
    public class SQLiteNetExtensionsTests
    {
        [Table("Rows")]
        public class Row
        {
            [PrimaryKey]
            public int Id { get; set; }
            public string Text { get; set; }
        }

        [Fact]
        public void SchemaHelpersWorkOnATemporaryDatabase()
        {
            var path = Path.Combine(Directory.CreateTempSubdirectory("bellanex").FullName, "test.db");
            using var db = new SQLiteConnection(path);
            db.CreateTable<Row>();

            db.SetUserVersion(3);
            Assert.Equal(3, db.GetUserVersion());
            db.IgnoreForeignKeys();
            Assert.Equal(0, db.ExecuteScalar<int>("PRAGMA foreign_keys;"));
            db.RestoreForeignKeys();
            Assert.Equal(1, db.ExecuteScalar<int>("PRAGMA foreign_keys;"));

            Assert.Equal(3, db.InsertOrReplaceAll(new[] { new Row { Id = 1, Text = "a" }, new Row { Id = 2, Text = "b" }, new Row { Id = 1, Text = "c" } }));
            Assert.Equal(new[] { "c", "b" }, db.Table<Row>().OrderBy(r => r.Id).Select(r => r.Text).ToArray());
            Assert.Equal(1, db.Delete<Row>(r => r.Id == 2));

            // A quote in a table name must survive the rename, copy and drop.
            db.RenameTable("Rows", "Old'Rows");
            db.CreateTable<Row>();
            db.CopyTable("Old'Rows", "Rows", "Id", "Text");
            db.DropTable("Old'Rows");
            Assert.Equal("c", db.Table<Row>().Single().Text);
            Assert.Equal(0, db.ExecuteScalar<int>("SELECT count(*) FROM sqlite_master WHERE name = ?", "Old'Rows"));
        }
    }
}
