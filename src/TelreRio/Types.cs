/*
 * Export, Import and Html are empty classes. Types holds the enums for expense states, rent
 * closing states and periods. Static ToString helpers turn expense and rent states into French
 * display labels.
 */
using System;

namespace TelreRio {
  public class Export {
    public Export() {}
  }
  public class Import {
    public Import() {}
  }
  public class Html {
    public Html() {}
  }
  public class Types {
    public enum ExpenseState {
      None,Paid,Adjusted,Payable
    };
    /// <summary>
    /// Maps each named state to its label. A value outside the four members, reachable only by
    /// casting, matches no case and returns String.Empty.
    /// </summary>
    public static string ToString(ExpenseState AType) {
      string res = String.Empty;
      switch(AType) {
        case ExpenseState.None:res="Tout";break;
        case ExpenseState.Paid:res="Payées";break;
        case ExpenseState.Adjusted:res="Régularisées";break;
        case ExpenseState.Payable:res="A Traiter";break;
      } // Switch
      return res;
    } // ToString
    public class Rent {
      public enum State {
        None,Locked,UnLocked
      }
      /// <summary>
      /// Works the same way for rent states; an unnamed value returns String.Empty.
      /// </summary>
      public static string ToString(State AType) {
        string res = String.Empty;
        switch(AType) {
          case State.None:res="Tout";break;
          case State.Locked:res="Clôturé";break;
          case State.UnLocked:res="Non clôturé";break;
        } // Switch
        return res;
      } // ToString
    } // Rent
    public enum Period {
      None,Dayly,Monthly,Quarterly,Yearly
    };
  } // Types
}
