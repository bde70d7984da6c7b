/*
 * A user's bank transfer record: amount, bank name, image link, payment date and transaction
 * number. It also carries a status, an optional response time and a message that defaults to
 * empty. Code and IncrementNumber are indexed, but neither index is unique.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ValteFen.Models.Auth;
using ValteFen.Models.Base;
using Microsoft.EntityFrameworkCore;
using ObroVo_SharedKernal.Enum;

namespace ValteFen.Models.Wallet;

[Index(nameof(Code))]
[Index(nameof(IncrementNumber))]
public class BankTransactionModel : BaseModel
{
    public int IncrementNumber { get; set; }
    public string Code { get; set; }
    public double Value { get; set; }
    public string BankName { get; set; }
    public string ImageUrl { get; set; }
    public DateTime PaymentDate { get; set; } 
    public string TransactionNumber { get; set; }
    public BankTransactionStatus BankTransactionStatus { get; set; }
    public DateTime? ResponseDate { get; set; } 
    public string Message { get; set; } = string.Empty;
    public Guid UserId { get; set; }
    public UserModel User { get; set; }
}
