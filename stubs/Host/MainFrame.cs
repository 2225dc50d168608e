// Stand-in for the host's main frame: runs procedures on MariaDB with positional parameters and
// shows messages through Show, which a test may replace to read them and answer.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Duzon.Common.Forms;
using Duzon.Common.Util;
using MySqlConnector;

namespace Host
{
    public class MainFrame : IMainFrame
    {
        /// <summary>Shows a message with its buttons and gives the answer.</summary>
        public static Func<string, MessageBoxButtons, DialogResult> Show = (text, buttons) => MessageBox.Show(text, "", buttons);

        public MainFrame(string companyCode, string employeeNo)
        {
            DataTable employee = Run("HOST_LOGIN", new object[] { companyCode, employeeNo }).Tables[0];
            if (employee.Rows.Count == 0) throw new InvalidOperationException("No employee " + employeeNo + " in company " + companyCode);
            LoginInfo = new LoginInfo { CompanyCode = companyCode, EmployeeNo = employeeNo, EmployeeName = employee.Rows[0]["NM_KOR"].ToString() };
        }

        public LoginInfo LoginInfo { get; private set; }

        public string GetStringToday
        {
            get { return DateTime.Now.ToString("yyyyMMdd"); }
        }

        public string GetStringDetailToday
        {
            get { return DateTime.Now.ToString("yyyyMMddHHmmss"); }
        }

        public DateTime GetDateTimeToday()
        {
            return DateTime.Today;
        }

        public ResultData FillDataTable(SpInfo info)
        {
            return new ResultData { Result = true, DataValue = Run(info.SpNameSelect, info.SpParamsSelect).Tables[0] };
        }

        public ResultData FillDataSet(string spName, object[] values)
        {
            return new ResultData { Result = true, DataValue = Run(spName, values) };
        }

        public ResultData ExecSp(string spName, object[] values)
        {
            Run(spName, values);
            return new ResultData { Result = true };
        }

        /// <summary>
        /// Sends each added, edited and deleted row to its procedure (deleted rows with their
        /// original values), all or none; a failure is shown and reported in Result.
        /// </summary>
        public ResultData Save(SpInfo info)
        {
            using (MySqlConnection connection = Open())
            using (MySqlTransaction transaction = connection.BeginTransaction())
            {
                try
                {
                    foreach (DataRow row in ((DataTable)info.DataValue).Rows)
                    {
                        if (row.RowState == DataRowState.Added) Call(connection, transaction, info.SpNameInsert, Values(info, ActionState.Insert, info.SpParamsInsert, row, DataRowVersion.Current));
                        if (row.RowState == DataRowState.Modified) Call(connection, transaction, info.SpNameUpdate, Values(info, ActionState.Update, info.SpParamsUpdate, row, DataRowVersion.Current));
                        if (row.RowState == DataRowState.Deleted) Call(connection, transaction, info.SpNameDelete, Values(info, ActionState.Delete, info.SpParamsDelete, row, DataRowVersion.Original));
                    }
                    transaction.Commit();
                    return new ResultData { Result = true };
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    MsgEnd(ex);
                    return new ResultData { Result = false };
                }
            }
        }

        public ResultData[] Save(SpInfoCollection infos)
        {
            return infos.Select(Save).ToArray();
        }

        public DialogResult ShowMessage(string message, params object[] args)
        {
            if (args.Length == 1 && (args[0] as string == "QY2" || args[0] as string == "IY2"))
                return Show(message, MessageBoxButtons.YesNo);
            return Show(string.Format(message, args), MessageBoxButtons.OK);
        }

        public void MsgEnd(Exception ex)
        {
            Show(ex.Message, MessageBoxButtons.OK);
        }

        /// <summary>The parameter's value: UserID for ID_INSERT and ID_UPDATE when set, else a value fixed for the state, else the row's column.</summary>
        static object[] Values(SpInfo info, ActionState state, string[] names, DataRow row, DataRowVersion version)
        {
            return names.Select(name =>
            {
                if (info.UserID != null && (name == "ID_INSERT" || name == "ID_UPDATE")) return info.UserID;
                Tuple<ActionState, string, object> fixedValue = info.SpParamsValues.FirstOrDefault(v => v.Item1 == state && v.Item2 == name);
                return fixedValue != null ? fixedValue.Item3 : row[name, version];
            }).ToArray();
        }

        /// <summary>The database that the settings name.</summary>
        public static string ConnectionString
        {
            get
            {
                return string.Format("Server={0};Port={1};Database={2};User ID={3}",
                    Settings.Get("DbHost"), Settings.Get("DbPort"), Settings.Get("DbName"), Settings.Get("DbUser"));
            }
        }

        static MySqlConnection Open()
        {
            MySqlConnection connection = new MySqlConnection(ConnectionString);
            connection.Open();
            return connection;
        }

        static DataSet Run(string spName, object[] values)
        {
            using (MySqlConnection connection = Open())
            {
                DataSet result = new DataSet();
                new MySqlDataAdapter(Command(connection, null, spName, values)).Fill(result);
                return result;
            }
        }

        static void Call(MySqlConnection connection, MySqlTransaction transaction, string spName, object[] values)
        {
            Command(connection, transaction, spName, values).ExecuteNonQuery();
        }

        /// <summary>CALL spName(@p0, @p1, ...) with the values in order.</summary>
        static MySqlCommand Command(MySqlConnection connection, MySqlTransaction transaction, string spName, object[] values)
        {
            MySqlCommand command = new MySqlCommand("CALL " + spName + "(" + string.Join(", ", values.Select((v, i) => "@p" + i)) + ")", connection, transaction);
            for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return command;
        }
    }
}
