/*
 * Turns a class-name string into an integer tag: ten named classes give 1 to 10, the strings "11"
 * to "15" give their own number, and any other string, including null, returns 0.
 */
namespace TelreRio
{
  public class Tag
  {
    public static int Get(string AClassStr)
    {
      int tag = 0;
      switch (AClassStr)
      {
        case "Owner"   : tag =  1; break;
        case "Tenant"  : tag =  2; break;
        case "Property": tag =  3; break;
        case "Inventory": tag =  4; break;
        case "Lease"   : tag =  5; break;
        case "Rent"    : tag =  6; break;
        case "Guarantee" : tag = 7; break;
        case "Deposit" : tag =  8; break;
        case "Expense" : tag =  9; break;
        case "Contract": tag = 10; break;
            case "11":  tag = 11; break;
            case "12":  tag = 12; break;
            case "13":  tag = 13; break;
            case "14":  tag = 14; break;
            case "15":  tag = 15; break;
      }
      return tag;
    }
       
  }
}
