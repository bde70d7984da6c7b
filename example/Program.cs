/*
 * Derives a fresh number from the orders already stored, so each run writes new codes. It saves a
 * whole object graph by adding only the order, then loads it through a second context and prints
 * it. The connection string comes from VALTEFEN_CONNECTION, or a local default when that variable
 * is unset.
 */
using ValteFen.Models.Auth;
using ValteFen.Models.Category;
using ValteFen.Models.Order;
using ValteFen.Models.Product;
using ValteFen.SQLConnection;
using Microsoft.EntityFrameworkCore;

// Applies Init, stores a category, a company and an order, then reads the order back.
var connection = Environment.GetEnvironmentVariable("VALTEFEN_CONNECTION")
    ?? "Server=localhost;Database=valtefen;User=valtefen;Password=valtefen";
var options = new DbContextOptionsBuilder<LCDbContext>()
    .UseMySql(connection, ServerVersion.AutoDetect(connection)).Options;

Guid orderId;
using (var db = new LCDbContext(options))
{
    db.Database.Migrate();
    // Casting to int? makes Max return null on an empty table instead of throwing, so the first
    // run gets 0 + 1 = 1. If the highest stored number is 4, this run uses 5, giving CAT-5 and
    // ORD-000005 (D6 pads to six digits).
    var number = (db.Order.Max(o => (int?)o.IncrementNumber) ?? 0) + 1;
    var category = new CategoryModel { Name = "Drinks", Code = $"CAT-{number}", LogoUrl = "drinks.png" };
    var tea = new ProductModel { Name = "Tea", Code = $"TEA-{number}", Price = 2.5, PhotoUrl = "tea.png", Category = category };
    var coffee = new ProductModel { Name = "Coffee", Code = $"COF-{number}", Price = 4, PhotoUrl = "coffee.png", Category = category };
    var company = new CompanyModel
    {
        CompanyName = "Acme Trading", Address = "1 Harbour Road", RegistrationNo = "RN-100",
        RegistrationDate = new DateTime(2020, 3, 1), FirstName = "Ann", LastName = "Lee", Code = $"CO-{number}",
        Partners = [new PartnerModel { Name = "Bob Stone" }],
    };
    List<OrderProductModel> lines =
    [
        new() { Product = tea, Quantity = 3, Price = tea.Price },
        new() { Product = coffee, Quantity = 1, Price = coffee.Price },
    ];
    // TotalPrice is summed from the lines: 3 × 2.5 + 1 × 4 = 11.5.
    var order = new OrderModel
    {
        IncrementNumber = number, Code = $"ORD-{number:D6}", User = company, OrderProducts = lines,
        TotalPrice = lines.Sum(l => l.Quantity * l.Price),
    };
    // Adding the order also starts tracking everything reachable from it (company, partner, lines,
    // products, category), so one SaveChanges inserts them all.
    db.Order.Add(order);
    db.SaveChanges();
    // The key is read after SaveChanges so the second context can look the order up.
    orderId = order.Id;
}

// A new context has no tracked objects, so what follows is read from the database, not from
// memory.
using (var db = new LCDbContext(options))
{
    var order = db.Order.Include(o => o.User).Include(o => o.OrderProducts).ThenInclude(l => l.Product)
        .Single(o => o.Id == orderId);
    // User loads as the type it was stored as, here CompanyModel; any other type would make this
    // cast throw.
    var company = (CompanyModel)order.User;
    Console.WriteLine($"{company.CompanyName} ({company.FullName})");
    Console.WriteLine($"Order {order.Code}, number {order.IncrementNumber}");
    // Sorted by product name because included collections come back in no guaranteed order.
    foreach (var line in order.OrderProducts.OrderBy(l => l.Product.Name))
        Console.WriteLine($"  {line.Product.Name} x {line.Quantity} at {line.Price}");
    Console.WriteLine($"Total {order.TotalPrice}");
}
