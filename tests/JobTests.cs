/*
 * Each test stores an object graph with Db.Seed into its own freshly migrated database. It then
 * reads the graph back through a second context, using explicit Include chains, so every value
 * checked comes from the database. Results are sorted or keyed before comparing, so row order
 * never matters. Make builds the shared categories, employees and transfers. Some tests reopen the
 * seeded database and expect SaveChanges to throw DbUpdateException when a stored code, number or
 * email is repeated.
 */
using ObroVo_SharedKernal.Enum;
using ValteFen.Models.Auth;
using ValteFen.Models.Base;
using ValteFen.Models.Category;
using ValteFen.Models.Employee;
using ValteFen.Models.Notification;
using ValteFen.Models.Order;
using ValteFen.Models.Permission;
using ValteFen.Models.Plan;
using ValteFen.Models.Product;
using ValteFen.Models.Settings;
using ValteFen.Models.Wallet;

namespace ValteFen.Tests;

public class AccountTests
{
    [Fact]
    public void UserKindsShareTheUserTableAndLoadAsTheirOwnType()
    {
        // Three user kinds are stored side by side, and each must come back from the Users set as
        // its own type with its own collections.
        using var read = Db.Seed("accounts", db =>
        {
            var person = new NormalUserModel { Code = "NU", NiceName = "Ann", BirthDate = new DateTime(1990, 5, 6) };
            db.AddRange(person, new SuperAdminModel { Code = "SA" }, new CompanyModel
            {
                Code = "CO", CompanyName = "Acme", Address = "Road 1", RegistrationNo = "RN", RegistrationDate = new DateTime(2020, 3, 1),
                Partners = [new() { Name = "Bob", PartnersAttachments = [new() { FileUrl = "id.pdf" }, new() { FileUrl = "deed.pdf" }] }],
                DirectorAttachments = [new() { FileUrl = "director.pdf" }],
                CompanyAttachments = [new() { FileUrl = "licence.pdf" }],
            });
            // These attachments are linked by setting User rather than through a navigation list,
            // yet they must still appear in the person's Attachments at the end.
            db.Attachment.AddRange(new() { User = person, FileUrl = "passport.png" }, new() { User = person, FileUrl = "photo.png" });
        });
        // AsEnumerable moves the query into memory so GetType runs on the loaded objects; the
        // ordinal sort puts CO before NU before SA.
        Assert.Equal(["CO CompanyModel", "NU NormalUserModel", "SA SuperAdminModel"], read.Users.AsEnumerable().Select(u => $"{u.Code} {u.GetType().Name}").Order());
        var company = read.Company.Include(c => c.Partners).ThenInclude(p => p.PartnersAttachments)
            .Include(c => c.DirectorAttachments).Include(c => c.CompanyAttachments).Single();
        Assert.Equal(("Acme", "Bob", "director.pdf", "licence.pdf"),
            (company.CompanyName, company.Partners.Single().Name, company.DirectorAttachments!.Single().FileUrl, company.CompanyAttachments!.Single().FileUrl));
        Assert.Equal(["deed.pdf", "id.pdf"], company.Partners.Single().PartnersAttachments.Select(a => a.FileUrl).Order());
        var person = read.NormalUser.Include(u => u.Attachments).Single();
        Assert.Equal(["passport.png", "photo.png"], person.Attachments.Select(a => a.FileUrl).Order());
        Assert.Equal("SA", read.SuperAdmin.Single().Code);
    }
}

public class FullNameTests
{
    [Fact]
    public void JoinsThePartsThatAreThereWithSingleSpaces()
    {
        Assert.Equal("Ann Lee", new UserModel { FirstName = "Ann", LastName = "Lee" }.FullName);
        Assert.Equal("Ann Marie Lee", new UserModel { FirstName = "Ann", MiddleName = "Marie", LastName = "Lee" }.FullName);
        Assert.Equal("Ann Lee", new EmployeeModel { FirstName = "Ann", LastName = "Lee" }.FullName);
        Assert.Equal("Ann Marie Lee", new EmployeeModel { FirstName = "Ann", MiddleName = "Marie", LastName = "Lee" }.FullName);
    }
}

public class CatalogueTests
{
    [Fact]
    public void CategoriesHoldProductsWhoseBatchesHoldItemsAndUsersFavouriteThem()
    {
        using var read = Db.Seed("catalogue", db =>
        {
            // db.Add returns an EntityEntry; Entity is the tracked category, whose Products keep
            // the order given to Make.Category, so First() is TEA.
            var category = db.Add(Make.Category("TEA", "COF")).Entity;
            category.Products.First().ProductExpires =
            [
                new() { ExpireDate = new DateTime(2027, 1, 1), Items = [new() { Code = "C1", SerialNumber = "S1" }, new() { Code = "C2" }] },
                new() { ExpireDate = new DateTime(2028, 1, 1), Items = [new() { SerialNumber = "S3" }, new()] },
            ];
            db.Add(new UserModel { Code = "U", ProductFavorites = category.Products.Select(p => new ProductFavoriteModel { Product = p }).ToList() });
        });
        // Ordering by code puts COF at index 0 and TEA at index 1, and only TEA has batches.
        var products = read.Product.Include(p => p.Category).Include(p => p.ProductExpires).ThenInclude(e => e.Items).OrderBy(p => p.Code).ToList();
        Assert.Equal(["COF DRINKS", "TEA DRINKS"], products.Select(p => $"{p.Code} {p.Category.Code}"));
        // Each item prints as code/serial, with a missing value printing empty. So the second
        // batch's items print "/S3" and "/", which sort to "/ /S3".
        Assert.Equal(["2027 C1/S1 C2/", "2028 / /S3"], products[1].ProductExpires.OrderBy(e => e.ExpireDate)
            .Select(e => $"{e.ExpireDate.Year} {string.Join(" ", e.Items.Select(i => $"{i.Code}/{i.SerialNumber}").Order())}"));
        // Two items have no code: one in the first batch and one in the second.
        Assert.Equal(2, read.ProductItem.Count(i => i.Code == null));
        // The single user favourites both products, so both codes must come back through its
        // ProductFavorites.
        Assert.Equal(["COF", "TEA"], read.Users.SelectMany(u => u.ProductFavorites!).Select(f => f.Product.Code).OrderBy(c => c));
    }
}

public class OrderTests
{
    [Fact]
    public void AnOrderKeepsItsLinesAndItemsAndItsCodeAndNumberAreUnique()
    {
        // The seeding and reading context is disposed before the loop below opens new contexts on
        // the same database.
        using (var read = Db.Seed("orders", db =>
        {
            var category = db.Add(Make.Category("TEA", "COF")).Entity;
            var (tea, coffee) = (category.Products.First(), category.Products.Last());
            // All three items belong to the tea batch, but only the first two (items[..2]) are
            // given to the order, so I3 must keep a null OrderId.
            var items = new List<ProductItemModel> { new() { Code = "I1" }, new() { Code = "I2" }, new() { Code = "I3" } };
            db.Add(new ProductExpireModel { Product = tea, ExpireDate = new DateTime(2027, 1, 1), Items = items });
            // TotalPrice is given directly and matches the lines: 3 × 2.5 + 1 × 2 = 9.5.
            db.Add(new OrderModel
            {
                Code = "ORD-1", IncrementNumber = 1, TotalPrice = 9.5, User = new UserModel { Code = "U" }, PurchaseProductItems = items[..2],
                OrderProducts = [new() { Product = tea, Quantity = 3, Price = 2.5 }, new() { Product = coffee, Quantity = 1, Price = 2 }],
            });
        }))
        {
            var order = read.Order.Include(o => o.User).Include(o => o.OrderProducts).ThenInclude(l => l.Product).Include(o => o.PurchaseProductItems).Single();
            Assert.Equal(("ORD-1", 1, 9.5, "U"), (order.Code, order.IncrementNumber, order.TotalPrice, order.User.Code));
            Assert.Equal(["COF 1 2", "TEA 3 2.5"], order.OrderProducts.Select(l => $"{l.Product.Code} {l.Quantity} {l.Price}").Order());
            Assert.Equal(["I1", "I2"], order.PurchaseProductItems.Select(i => i.Code).Order());
            Assert.Null(read.ProductItem.Single(i => i.Code == "I3").OrderId);
        }
        // Each pair repeats exactly one of the stored order's values: the same code with a new
        // number, then a new code with the same number. Both saves must fail.
        foreach (var (code, number) in new[] { ("ORD-1", 2), ("ORD-2", 1) })
        {
            // A new context each time, because a failed SaveChanges leaves the rejected order
            // tracked, and it would be sent again with the next one.
            using var db = Db.Open("orders");
            // UserId points at the stored user, so the user reference itself is valid.
            db.Add(new OrderModel { Code = code, IncrementNumber = number, UserId = db.Users.Single().Id });
            Assert.Throws<DbUpdateException>(() => db.SaveChanges());
        }
    }
}

public class PlanTests
{
    [Fact]
    public void APlanHoldsItsUsersAndProductPrices()
    {
        // Plan users are link rows, each creating a new user; product prices are 1.5 for TEA and 3
        // for anything else.
        using var read = Db.Seed("plans", db => db.Add(new PlanModel
        {
            Name = "Gold", Code = "PL", Users = [new() { User = new() { Code = "U1" } }, new() { User = new() { Code = "U2" } }],
            PlanProducts = db.Add(Make.Category("TEA", "COF")).Entity.Products.Select(p => new PlanProductModel { Product = p, Price = p.Code == "TEA" ? 1.5 : 3 }).ToList(),
        }));
        var plan = read.Plan.Include(p => p.Users).ThenInclude(u => u.User).Include(p => p.PlanProducts).ThenInclude(p => p.Product).Single();
        Assert.Equal(["U1", "U2"], plan.Users.Select(u => u.User.Code).Order());
        // A double of 3 formats as "3", so the expected text has no decimals.
        Assert.Equal(["COF 3", "TEA 1.5"], plan.PlanProducts.Select(p => $"{p.Product.Code} {p.Price}").Order());
    }
}

public class WalletTests
{
    [Fact]
    public void AUserKeepsBankTransactionsAndWalletHistoryBesideTheBalance()
    {
        var day = new DateTime(2026, 2, 3, 4, 5, 6);
        // The balance is stored as given and is not computed from the history values here.
        using var read = Db.Seed("wallet", db => db.Add(new UserModel
        {
            Code = "U", Balance = 70.25, WalletHistories = [new() { Value = 50.25 }, new() { Value = 20 }],
            BankTransactions = [Make.Transfer("BT1", 1, day, "accepted"), Make.Transfer("BT2", 2, null, "")],
        }));
        var user = read.Users.Include(u => u.BankTransactions).Include(u => u.WalletHistories).Single();
        Assert.Equal(70.25, user.Balance);
        // A null ResponseDate and an empty Message both print as nothing, leaving two trailing
        // spaces for BT2. The date prints with the same culture on both sides, so the stored value
        // must round-trip to the second.
        Assert.Equal([$"BT1 1 {day} accepted", "BT2 2  "], user.BankTransactions.OrderBy(t => t.Code)
            .Select(t => $"{t.Code} {(int)t.BankTransactionStatus} {t.ResponseDate} {t.Message}"));
        Assert.Equal([20, 50.25], user.WalletHistories.Select(h => h.Value).Order());
    }
}

public class StaffTests
{
    [Fact]
    public void EmployeesHoldRolesAndTheirEmailIsUnique()
    {
        using (var read = Db.Seed("staff", db =>
        {
            var ann = Make.Employee("ann@shop.test");
            // Each role sets one flag, so the expected strings show True for one and False for the
            // other.
            ann.EmployeeRoles = [new() { Role = new() { Name = "Sales", HasOrder = true } }, new() { Role = new() { Name = "Audit", HasLog = true } }];
            db.AddRange(ann, Make.Employee("bob@shop.test"));
        }))
        {
            var ann = read.Employee.Include(e => e.EmployeeRoles).ThenInclude(r => r.Role).Single(e => e.Email == "ann@shop.test");
            Assert.Equal(["Audit False True", "Sales True False"], ann.EmployeeRoles.Select(r => $"{r.Role.Name} {r.Role.HasOrder} {r.Role.HasLog}").Order());
            Assert.Equal(2, read.Employee.Count());
        }
        // The new employee repeats the seeded email (and, through Make.Employee, its code), so
        // saving must throw.
        using var db = Db.Open("staff");
        db.Add(Make.Employee("ann@shop.test"));
        Assert.Throws<DbUpdateException>(() => db.SaveChanges());
    }
}

public class NotificationTests
{
    [Fact]
    public void AUsersNotificationsAreWhatWasAddressedToThemNotWhatTheySent()
    {
        using var read = Db.Seed("notifications", db =>
        {
            var sender = new UserModel { Code = "SENDER" };
            // One sender is shared by two links: one addressed to a user and one to an employee.
            db.Add(new NotificationModel
            {
                Title = "T", Body = "Ready", TitleEn = "T", BodyEn = "Ready",
                NotificationUsers = [new() { User = new() { Code = "TO" }, Sender = sender }, new() { Employee = Make.Employee("ann@shop.test"), Sender = sender }],
            });
        });
        // Users are keyed by code so each one's Notifications can be checked: the addressee gets
        // one link, and the sender gets none despite sending both.
        var users = read.Users.Include(u => u.Notifications).ThenInclude(n => n.Sender).ToDictionary(u => u.Code);
        Assert.Equal("SENDER", Assert.Single(users["TO"].Notifications).Sender!.Code);
        Assert.Empty(users["SENDER"].Notifications);
        Assert.Equal("Ready", Assert.Single(read.Employee.SelectMany(e => e.Notifications).Select(n => n.Notification.Body)));
    }
}

public class SettingsTests
{
    [Fact]
    public void SettingsMayShareAKeyAndCountersAreKeyedByKeyCode()
    {
        using var read = Db.Seed("settings", db =>
        {
            // Two rows with the same settings key must both be stored.
            db.AddRange(new SettingsModel { Key = (SettingsEnum)1, Value = "a" }, new SettingsModel { Key = (SettingsEnum)1, Value = "b", FileUrl = "b.png" });
            db.AddRange(new KeyCodeModel { Key = (KeyCode)1, Value = 5 }, new KeyCodeModel { Key = (KeyCode)2, Value = 7 });
        });
        Assert.Equal(["a ", "b b.png"], read.Settings.Where(s => s.Key == (SettingsEnum)1).AsEnumerable().Select(s => $"{s.Value} {s.FileUrl}").Order());
        // Find looks rows up by primary key, so these lookups show that Key is the key of
        // KeyCodeModel.
        Assert.Equal((5, 7), (read.KeyCode.Find((KeyCode)1)!.Value, read.KeyCode.Find((KeyCode)2)!.Value));
    }
}

/// <summary>
/// Builders for fixtures used by several tests. Category turns each code into a product's code and
/// name and a photo file. Employee reuses the email as the code. Transfer casts its int to a status
/// and reuses the code as the transaction number.
/// </summary>
static class Make
{
    public static CategoryModel Category(params string[] codes) => new()
    {
        Code = "DRINKS", Name = "Drinks", LogoUrl = "drinks.png",
        Products = codes.Select(c => new ProductModel { Code = c, Name = c, PhotoUrl = c + ".png" }).ToList(),
    };

    public static EmployeeModel Employee(string email) => new() { Email = email, Code = email, FirstName = "Ann", LastName = "Lee", HashPassword = "hash" };

    public static BankTransactionModel Transfer(string code, int status, DateTime? response, string message) => new()
    {
        Code = code, BankTransactionStatus = (BankTransactionStatus)status, ResponseDate = response, Message = message,
        BankName = "Bank", ImageUrl = "slip.png", TransactionNumber = code,
    };
}
