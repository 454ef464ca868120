using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace leg_common
{
  /// <summary>
  /// The MySQL connection string built from the master settings, and one-off statements run on a
  /// connection of their own.
  /// </summary>
  public class SQLConnect
  {
    private string _constring;

    public
    SQLConnect()
    {
      MasterConfig myMasterConfig = new MasterConfig();
      // With no settings there is no server to reach, so opening fails with error 1042.
      MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
      builder.Server = myMasterConfig.Server ?? "";
      if (!String.IsNullOrEmpty(myMasterConfig.Port))
        builder.Port = Convert.ToUInt32(myMasterConfig.Port);
      builder.Database = myMasterConfig.Database ?? "";
      builder.UserID = myMasterConfig.User ?? "";
      builder.Password = myMasterConfig.Password ?? "";
      builder.SslMode = MySqlSslMode.Disabled;
      builder.AllowPublicKeyRetrieval = true;
      builder.CharacterSet = "latin1";
      this._constring = builder.ConnectionString;
    }

    public string ConString
    {
      get
      {
        return this._constring;
      }
    }

    public static void SQLExecDirect(string sSQL)
    {
      SQLExecDirect(sSQL, 0);
    }

    /// <summary>
    /// Runs one statement. An error numbered iIgnoreError (0 for none) is expected and passes
    /// silently; any other is shown to the user.
    /// </summary>
    public static void SQLExecDirect(string sSQL, int iIgnoreError)
    {
      try
      {
        using (MySqlConnection connection = new MySqlConnection(new SQLConnect().ConString))
        {
          MySqlCommand command = new MySqlCommand(sSQL, connection);
          connection.Open();
          command.ExecuteNonQuery();
        }
      }
      catch (MySqlException ex)
      {
        if (iIgnoreError == 0 || ex.Number != iIgnoreError)
          MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }
  }
}
