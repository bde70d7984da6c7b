// Stands in for the shared kernel's BankTransactionStatus: no file here names a member, so it has none.
namespace ObroVo_SharedKernal.Enum;

public enum BankTransactionStatus
{
}
