/*
 * The Entity Framework Core context for the whole model. It extends IdentityDbContext with
 * UserModel as the user type and Guid keys for users and roles, and it exposes one DbSet per
 * entity. CompanyModel, NormalUserModel and SuperAdminModel derive from UserModel, so EF Core's
 * default hierarchy mapping stores them in the Identity user table, told apart by a discriminator
 * column.
 */
using ValteFen.Models.Auth;
using ValteFen.Models.Category;
using ValteFen.Models.Employee;
using ValteFen.Models.Files;
using ValteFen.Models.Notification;
using ValteFen.Models.Order;
using ValteFen.Models.Permission;
using ValteFen.Models.Plan;
using ValteFen.Models.Product;
using ValteFen.Models.Settings;
using ValteFen.Models.Wallet;
using ValteFen.Models.Base;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;

namespace ValteFen.SQLConnection;

public class LCDbContext : IdentityDbContext<UserModel, IdentityRole<Guid>, Guid>
{
    public DbSet<AttachmentModel> Attachment { get; set; }
    public DbSet<DirectorAttachmentModel> DirectorAttachment { get; set; }
    public DbSet<CompanyAttachmentModel> CompanyAttachment { get; set; }
    public DbSet<PartnersAttachmentModel> PartnersAttachment { get; set; }
    public DbSet<CompanyModel> Company { get; set; }
    public DbSet<NormalUserModel> NormalUser { get; set; }
    public DbSet<SuperAdminModel> SuperAdmin { get; set; }
    public DbSet<CategoryModel> Category { get; set; }
    public DbSet<ProductModel> Product { get; set; }
    public DbSet<ProductItemModel> ProductItem { get; set; }
    public DbSet<PartnerModel> Partner { get; set; }
    public DbSet<OrderModel> Order { get; set; }
    public DbSet<OrderProductModel> OrderProduct { get; set; }
    public DbSet<BankTransactionModel> BankTransaction { get; set; }
    public DbSet<WalletHistory> WalletHistory { get; set; }
    public DbSet<KeyCodeModel> KeyCode { get; set; }
    public DbSet<ProductFavoriteModel> ProductFavorite { get; set; }
    public DbSet<RoleModel> Role { get; set; }
    public DbSet<EmployeeRoleModel> EmployeeRole { get; set; }
    public DbSet<EmployeeModel> Employee { get; set; }
    public DbSet<PlanModel> Plan { get; set; }
    public DbSet<PlanUserModel> PlanUser { get; set; }
    public DbSet<PlanProductModel> PlanProduct { get; set; }
    public DbSet<SettingsModel> Settings { get; set; }
    public DbSet<NotificationModel> Notification { get; set; }
    public DbSet<NotificationUserModel> NotificationUser { get; set; }
    public DbSet<ProductExpireModel> ProductExpire { get; set; }

    /// <summary>
    /// The provider and connection settings arrive in options, so this context sets no connection
    /// of its own.
    /// </summary>
    public LCDbContext(DbContextOptions<LCDbContext> options)
       : base(options)
    {

    }
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        // Keeps parameter values out of EF Core's logs and error messages.
        optionsBuilder.EnableSensitiveDataLogging(false);
        base.OnConfiguring(optionsBuilder);
    }
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {

        // NotificationUserModel references UserModel twice, through User and Sender. Without this
        // mapping, EF Core cannot tell by convention which of the two pairs with Notifications.
        // This mapping pins the pair to UserId.
        modelBuilder.Entity<UserModel>()
        .HasMany(u => u.Notifications)
        .WithOne(u => u.User)
        .HasForeignKey(x => x.UserId);
        // The base call configures the Identity tables and keys. Leaving it out would leave the
        // Identity entities without the keys EF Core requires.
        base.OnModelCreating(modelBuilder);

    }

}
