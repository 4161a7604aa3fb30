// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which Mono does not have. It is built in
// only when the program is not built on Windows, and holds just the members Form1 calls. The reading
// of the Access file is handed to mdb-export from mdbtools, whose CSV output is read back here.
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic.FileIO;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        public string ConnectionString { get; set; }

        public void Open()
        {
        }

        public void Close()
        {
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand { Connection = this };
        }
    }

    public class OleDbCommand
    {
        public string CommandText { get; set; }

        internal OleDbConnection Connection { get; set; }

        public OleDbDataReader ExecuteReader()
        {
            Match table = Regex.Match(CommandText, @"^SELECT \* FROM (\S+)$", RegexOptions.IgnoreCase);
            if (!table.Success)
            {
                throw new NotSupportedException(CommandText);
            }
            string file = Regex.Match(Connection.ConnectionString, "Data Source=([^;]*)").Groups[1].Value;

            ProcessStartInfo info = new ProcessStartInfo("mdb-export", "-T \"%Y-%m-%d %H:%M:%S\" \"" + file + "\" \"" + table.Groups[1].Value + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            info.StandardOutputEncoding = Encoding.UTF8;
            // mdb-export rejects a Japanese table name under any other locale.
            info.EnvironmentVariables["LC_ALL"] = "C.UTF-8";
            using (Process export = Process.Start(info))
            {
                string csv = export.StandardOutput.ReadToEnd();
                string error = export.StandardError.ReadToEnd();
                export.WaitForExit();
                if (export.ExitCode != 0)
                {
                    throw new InvalidOperationException(error);
                }
                return new OleDbDataReader(csv);
            }
        }
    }

    public class OleDbDataReader
    {
        private readonly TextFieldParser parser;
        private readonly string[] columns;
        private string[] row;

        internal OleDbDataReader(string csv)
        {
            parser = new TextFieldParser(new StringReader(csv));
            parser.SetDelimiters(",");
            parser.HasFieldsEnclosedInQuotes = true;
            columns = parser.ReadFields();
        }

        public bool Read()
        {
            row = parser.EndOfData ? null : parser.ReadFields();
            return row != null;
        }

        public object this[string name]
        {
            get
            {
                int index = Array.IndexOf(columns, name);
                if (index < 0)
                {
                    throw new IndexOutOfRangeException(name);
                }
                if (row == null)
                {
                    throw new InvalidOperationException("No data exists for the row/column.");
                }
                return row[index];
            }
        }

        public void Close()
        {
            parser.Close();
        }
    }
}
