/*
 * Gives five nested classes a fixed pair of identifiers: a name returned by a static ToString and
 * a number returned by Tag, running from 1001 to 1005 in declaration order. All the data comes
 * from static members, and the constructors do nothing.
 */
using System.Windows.Forms;

namespace CommonLib
{
    public class Tags
    {
        public Tags()
        {
        }

        public class Agenda
        {
            public static string ToString()
            {
                return "Agenda";
            }

            /// <summary>
            /// Each class has its own number, so an integer alone tells the five apart: 1003, for
            /// example, is Planning.
            /// </summary>
            public static int Tag()
            {
                return 1001;
            }

            public Agenda()
            {
            }
        }

        public class Address
        {
            public static string ToString()
            {
                return "Address";
            }

            public static int Tag()
            {
                return 1002;
            }

            public Address()
            {
            }
        }

        public class Planning
        {
            public static string ToString()
            {
                return "Planning";
            }

            public static int Tag()
            {
                return 1003;
            }

            public Planning()
            {
            }
        }

        public class Tasks
        {
            public static string ToString()
            {
                return "Tasks";
            }

            public static int Tag()
            {
                return 1004;
            }

            public Tasks()
            {
            }
        }

        public class Documents
        {
            public static string ToString()
            {
                return "Documents";
            }

            public static int Tag()
            {
                return 1005;
            }

            public Documents()
            {
            }
        }
    }
}
