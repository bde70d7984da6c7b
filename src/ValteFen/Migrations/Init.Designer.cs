using ValteFen.SQLConnection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace ValteFen.Migrations
{
    [DbContext(typeof(LCDbContext))]
    [Migration("20240506142308_Init")]
    public partial class Init : Migration
    {
    }


}
