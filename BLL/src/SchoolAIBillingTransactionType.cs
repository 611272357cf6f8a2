/*
 * Integer codes for the three kinds of school AI billing transaction.
 */
namespace BLL
{
  public static class SchoolAIBillingTransactionType
  {
    public const int Recharge = 1;
    public const int Usage = 2;
    public const int ManualAdjust = 3;
  }
}
