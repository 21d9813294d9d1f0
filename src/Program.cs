/*
 * Starts the application and holds shared helpers: the offered time zone list, a message box
 * helper, an IPv4 text check, exception logging and fixed message texts. Main loads the protocol
 * XML before creating the main form.
 */
using System;
using System.Windows.Forms;

namespace DeviceManagement
{
    static class Program
    {
        /// <summary>
        /// The time zones the Basic Setting page offers.
        /// </summary>
        public static string[] arytimezone = new string[]{
            "GMT-12:00", "GMT-11:00", "GMT-10:00", "GMT-09:00", "GMT-08:00", "GMT-07:00",
            "GMT-06:00", "GMT-05:00", "GMT-04:00", "GMT-03:30", "GMT-03:00", "GMT-02:00",
            "GMT-01:00", "GMT", "GMT+01:00", "GMT+02:00", "GMT+03:00", "GMT+03:30",
            "GMT+04:00", "GMT+04:30", "GMT+05:00", "GMT+05:30", "GMT+06:00", "GMT+07:00",
            "GMT+08:00", "GMT+09:00", "GMT+09:30", "GMT+10:00", "GMT+11:00", "GMT+12:00",
            "GMT+13:00"};

        [STAThread]
        static void Main()
        {
            // Runs before MainForm is created, so whatever it loads is available when the form
            // starts.
            ProtocolData.ReadXML();
            // Must come before any control is created to take effect.
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }

        /// <summary>
        /// isError picks both the caption and the icon.
        /// </summary>
        public static void ShowMessage(string message, bool isError)
        {
            MessageBox.Show(message, isError ? "Error" : "Information", MessageBoxButtons.OK,
                isError ? MessageBoxIcon.Error : MessageBoxIcon.Information);
        }

        /// <summary>
        /// True for a dotted IPv4 address of four numbers 0..255.
        /// </summary>
        public static bool CheckIpStr(string ip)
        {
            // Only the whole string is trimmed; an empty part such as in "1..2.3" fails the length
            // check below, and a null ip throws.
            string[] parts = ip.Trim().Split('.');
            if (parts.Length != 4)
                return false;
            foreach (string part in parts)
            {
                byte b;
                // The digit check rejects signs or spaces that byte.TryParse could accept, and the
                // length limit rejects "0001". TryParse then rejects values over 255, such as
                // "256"; "010" passes as 10.
                if (part.Length == 0 || part.Length > 3 || part.Trim("0123456789".ToCharArray()).Length > 0
                    || !byte.TryParse(part, out b))
                    return false;
            }
            return true;
        }
    }

    public static class Log
    {
        public static void WriteException(Exception ex)
        {
            try
            {
                // Appends a timestamp and the exception's full text, stack trace included, to a
                // log file in the application's base directory.
                System.IO.File.AppendAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceManagement.log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + ex + Environment.NewLine);
            }
            catch (System.IO.IOException)
            {
            }
        }
    }

    /// <summary>
    /// Fixed texts for user-facing results and input errors.
    /// </summary>
    public static class Message
    {
        public const string SetOK = "Settings applied";
        public const string SetError = "Settings not applied";
        public const string InvalidIP = "Invalid IP address";
        public const string ParameterError = "Invalid parameter";
        public const string TooLong = "Too long";
        public const string InvalidPort = "Invalid port";
        public const string PasswordError = "Wrong password, or the new passwords differ";
    }
}
