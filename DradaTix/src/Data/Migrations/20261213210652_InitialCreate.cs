/*
 * Entity Framework Core migration that creates the Downloads and Uploads tables and drops them
 * again in Down. Both tables are keyed by the string column FpMd5. Strings are stored as TEXT, and
 * ints and bools as INTEGER. Every column is non-nullable.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DradaTix.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(DatabaseContext))]
    [Migration("20261213210652_InitialCreate")]
    public partial class InitialCreate : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "Downloads",
                columns: table => new
                {
                    FpMd5 = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    UserId = table.Column<string>(type: "TEXT", nullable: false),
                    Order = table.Column<int>(type: "INTEGER", nullable: false),
                    Completed = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // One Downloads row per FpMd5 value; inserting a second row with the same
                    // FpMd5 fails on the key.
                    table.PrimaryKey("PK_Downloads", x => x.FpMd5);
                });

            // Uploads has the Downloads columns plus Path, an int Type and a second flag,
            // Uploaded.
            migrationBuilder.CreateTable(
                name: "Uploads",
                columns: table => new
                {
                    FpMd5 = table.Column<string>(type: "TEXT", nullable: false),
                    Path = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    UserId = table.Column<string>(type: "TEXT", nullable: false),
                    Order = table.Column<int>(type: "INTEGER", nullable: false),
                    Type = table.Column<int>(type: "INTEGER", nullable: false),
                    Completed = table.Column<bool>(type: "INTEGER", nullable: false),
                    Uploaded = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Same key rule as Downloads: FpMd5 is unique within Uploads, and neither
                    // table references the other.
                    table.PrimaryKey("PK_Uploads", x => x.FpMd5);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // No foreign keys link the two tables, so the drop order does not matter.
            migrationBuilder.DropTable(
                name: "Downloads");

            migrationBuilder.DropTable(
                name: "Uploads");
        }
    }
}
