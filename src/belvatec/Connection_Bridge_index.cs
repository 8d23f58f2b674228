/*
 * Holds process-wide static values by type: two ints, one float, eight strings, four bools and one
 * Vector3, each behind a plain get/set property with no checks. Any script can write a slot and
 * any other can read it, so these act as shared mailboxes between components. What each slot means
 * is set only by the code that uses it, and values are not tied to any scene or object.
 */
using UnityEngine;
//傳輸閘道器
namespace belvatec
{
    public class Connection_Bridge_Index_Int_Function
    {
        /// <summary>
        /// Both int slots start at 0, the first explicitly, the second by default.
        /// </summary>
        static int connection_point_1 = 0;
        /// <summary>
        /// Setters overwrite with no notification, so a reader sees only the latest value and must
        /// poll for changes.
        /// </summary>
        public static int Connection_point_1
        {
            get { return connection_point_1; }
            set { connection_point_1 = value; }
        }

        static int connection_point_2;
        public static int Connection_point_2
        {
            get { return connection_point_2; }
            set { connection_point_2 = value; }
        }
    }

    public class Connection_Bridge_Index_Float_Function
    {
        static float connection_point_1 = 0;
        public static float Connection_point_1
        {
            get { return connection_point_1; }
            set { connection_point_1 = value; }
        }
    }

    public class Connection_Bridge_Index_String_Function
    {
        /// <summary>
        /// Each string slot starts as "N.A", so reading one before any write gives that marker
        /// rather than null.
        /// </summary>
        static string connection_point_1 = "N.A";
        public static string Connection_point_1
        {
            get { return connection_point_1; }
            set { connection_point_1 = value; }
        }

        static string connection_point_2 = "N.A";
        public static string Connection_point_2
        {
            get { return connection_point_2; }
            set { connection_point_2 = value; }
        }
        static string connection_point_3 = "N.A";
        public static string Connection_point_3
        {
            get { return connection_point_3; }
            set { connection_point_3 = value; }
        }
        static string connection_point_4 = "N.A";
        public static string Connection_point_4
        {
            get { return connection_point_4; }
            set { connection_point_4 = value; }
        }
        static string connection_point_5 = "N.A";
        public static string Connection_point_5
        {
            get { return connection_point_5; }
            set { connection_point_5 = value; }
        }
        static string connection_point_6 = "N.A";
        public static string Connection_point_6
        {
            get { return connection_point_6; }
            set { connection_point_6 = value; }
        }
        static string connection_point_7 = "N.A";
        public static string Connection_point_7
        {
            get { return connection_point_7; }
            set { connection_point_7 = value; }
        }
        static string connection_point_8 = "N.A";
        public static string Connection_point_8
        {
            get { return connection_point_8; }
            set { connection_point_8 = value; }
        }
    }

    public class Connection_Bridge_Index_Bool_Function
    {
        /// <summary>
        /// All four bool slots start false; only the first says so explicitly.
        /// </summary>
        static bool connection_point_1 = false;
        public static bool Connection_point_1
        {
            get { return connection_point_1; }
            set { connection_point_1 = value; }
        }
        static bool connection_point_2;
        public static bool Connection_point_2
        {
            get { return connection_point_2; }
            set { connection_point_2 = value; }
        }
        static bool connection_point_3;
        public static bool Connection_point_3
        {
            get { return connection_point_3; }
            set { connection_point_3 = value; }
        }
        static bool connection_point_4;
        public static bool Connection_point_4
        {
            get { return connection_point_4; }
            set { connection_point_4 = value; }
        }
    }

    public class Connection_Bridge_Index_Vector3_Function
    {
        /// <summary>
        /// Starts as Vector3.zero until written.
        /// </summary>
        static Vector3 connection_point_1;
        public static Vector3 Connection_point_1
        {
            get { return connection_point_1; }
            set { connection_point_1 = value; }
        }
    }

}
