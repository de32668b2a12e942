/*
 * Pushes rows that are not yet marked as synced from the local SQL Server database to one or two
 * online databases, one table per public method, and then marks them locally. Each public method
 * reads the matching rows into a DataTable, maps every row to a view-model, and hands the models
 * one by one to a private push method. The push method tries the first online database and then
 * the second, and after each insert that reports a row it calls a private local updater that
 * writes the row's flags. Some tables first delete matching online rows through
 * DeleteExistingData1 or DeleteExistingData2, so a resent record replaces earlier copies. Errors
 * in the sync methods are caught and shown in a MessageBox instead of being thrown. The flag a
 * local updater writes depends on instance fields that the push method sets just before, so each
 * insert must be followed by its own local update before the next database or item is handled.
 */
namespace DigitalMalkhana.WFA
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    /// <summary>
    /// Copies unsynced rows from the local database to the first online database, and to a second
    /// one when its connection string is not empty. Two marking schemes are used. UserType,
    /// BackupInfo, SystemConfiguration, SeizedCash, SeizedGold and seizedAntiqueItem keep a single
    /// IsSync column, set to 1 or 2 depending on secondDbBlockEntered. Users, EntryType,
    /// SeizedVehicle, SeizedGoodsMovement, SeizedGoods, GoodsRelease and Summon also carry IsSync2
    /// and IsSync3, one flag per online database, chosen through CurrentOnlineDb.
    /// secondDbBlockEntered, CurrentOnlineDb and whereClause are instance fields shared by every
    /// item and every table, so one instance must not run two sync methods at the same time.
    /// </summary>
    public class DataSyncLocalToServer
    {
        /// <summary>
        /// Starts false and is only ever set to true in this class, never back to false. The
        /// single-column local updaters read it, so once any second-database block has run on an
        /// instance, every later UserType, BackupInfo, SystemConfiguration, SeizedCash, SeizedGold
        /// or seizedAntiqueItem row marked by that instance gets IsSync=2. That includes a row so
        /// far inserted only into the first database.
        /// </summary>
        bool secondDbBlockEntered = false;
        /// <summary>
        /// Defaults to 0 and is written only by the push methods of the multi-flag tables before
        /// they insert: 1 for the first online database and 2 for the second. The matching local
        /// updater reads it right after the insert, so it must still name the database just written
        /// when that updater runs. The last value also carries over to the next item and the next
        /// table.
        /// </summary>
        int CurrentOnlineDb { get; set; }
        /// <summary>
        /// Holds the WHERE clause that SeizedVehicle builds for its online delete. Because it is a
        /// field, its value carries over from one item to the next; a record without MudNo builds
        /// no clause, so it runs no delete.
        /// </summary>
        string whereClause = "";
        #region User Type

        /// <summary>
        /// Returns true once every unsynced UserType row has been handed to the push method, even
        /// when some pushes failed, because those failures are caught and shown inside the push. It
        /// returns false only when opening the local database, reading or converting the rows
        /// throws, and in that case no row of this table is pushed.
        /// </summary>
        public bool UserTypeSync()
        {
            try
            {
                SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                // Rows already marked 1 or 2 are left out, and so is a row whose IsSync is NULL,
                // because NULL does not equal 0. A row is therefore sent again only while its
                // local mark is still 0, that is, until at least one online insert for it has
                // succeeded.
                cmd.CommandText = "select * from UserType where IsSync=0";
                DataTable dt = new DataTable();
                conn.Open();
                cmd.ExecuteNonQuery();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                // The local connection is closed before any online work starts, and each later
                // step opens its own connection.
                conn.Close();
                List<UserTypeVM> List = new List<UserTypeVM>();

                // Every row is mapped before any is sent, so a row whose Id or IsSync is NULL
                // throws on its cast and stops the whole table before the first insert. A NULL
                // Name becomes an empty string through ToString.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    UserTypeVM userTypeVm = new UserTypeVM()
                    {
                        Id = ((int)dt.Rows[i]["Id"]),
                        Name = dt.Rows[i]["Name"].ToString(),
                        IsSync = ((bool)dt.Rows[i]["IsSync"])
                    };
                    List.Add(userTypeVm);
                }

                // Items are sent one at a time in the order the query returned them. Each call
                // works through both online databases and the local marks for that item before the
                // next item starts.
                foreach (var item in List)
                {
                    UpdateUserTypeIntoOnlineServer(item);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends one UserType row to the first online database and, when configured, to the second
        /// one, marking the local row after each insert that reports a row. The two attempts are in
        /// separate try blocks, so a failure on one database does not stop the other. If both fail,
        /// the local row stays at 0 and is picked up again by the next UserTypeSync.
        /// </summary>
        private void UpdateUserTypeIntoOnlineServer(UserTypeVM item)
        {
            try
            {
                // This block does not test OnlineServerDbConnection before using it. Any failure
                // to open or insert is caught below and shown, and the second block still runs.
                SqlConnection conn = new SqlConnection(FrmMDI.OnlineServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                // Only Name and the mark are sent, not the local Id, so the online row gets
                // whatever Id that database assigns. The local updater still finds the local row
                // through item.Id.
                cmd.CommandText = "insert into UserType(Name,IsSync) values (@Name,@IsSync)";
                cmd.Parameters.AddWithValue("@Name", item.Name);
                // The online copy is always stored with IsSync=1, whatever the local mark becomes.
                cmd.Parameters.AddWithValue("@IsSync", 1);
                conn.Open();
                int rowsAffected = cmd.ExecuteNonQuery();
                conn.Close();

                // The local mark is written only after the insert reports a row. When the insert
                // throws, control goes straight to the catch and the local row is left unmarked
                // for this database.
                if (rowsAffected > 0)
                {
                    // On an instance whose secondDbBlockEntered is already true from an earlier
                    // item or table, this call writes IsSync=2 straight away, even though only the
                    // first database has been reached so far for this row.
                    UpdateUserTypeIntoOfflineServer(item);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // This block runs even when the first database failed, because that block caught its
            // own exception. Worked case on a fresh instance with both databases set: the first
            // insert marks the row IsSync=1, then this block sets secondDbBlockEntered and its
            // insert marks the same row IsSync=2.
            try
            {
                if (FrmMDI.OnlineServerDbConnection1 != "")
                {
                    // Set before the connection is opened, so it stays true even when the open or
                    // the insert below throws. Every later single-column mark on this instance
                    // then writes 2.
                    secondDbBlockEntered = true;
                    SqlConnection conn1 = new SqlConnection(FrmMDI.OnlineServerDbConnection1);
                    SqlCommand cmd1 = conn1.CreateCommand();
                    cmd1.CommandType = CommandType.Text;
                    // Same text and values as for the first database, so each online database
                    // receives its own copy with IsSync=1.
                    cmd1.CommandText = "insert into UserType(Name,IsSync) values (@Name,@IsSync)";
                    cmd1.Parameters.AddWithValue("@Name", item.Name);
                    cmd1.Parameters.AddWithValue("@IsSync", 1);
                    conn1.Open();
                    int rowsAffected = cmd1.ExecuteNonQuery();
                    conn1.Close();

                    // When both databases succeed, the local row is updated twice. The second
                    // update either writes the same 2 again or replaces the 1 that the first
                    // update wrote on a fresh instance.
                    if (rowsAffected > 0)
                    {
                        UpdateUserTypeIntoOfflineServer(item);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes IsSync=2 when secondDbBlockEntered is true and 1 otherwise. Either value keeps
        /// the row out of the IsSync=0 selection.
        /// </summary>
        private void UpdateUserTypeIntoOfflineServer(UserTypeVM item)
        {
            try
            {
                // Opens its own local connection for each call, so each mark stands on its own and
                // does not depend on the online insert that came before it.
                SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                if (secondDbBlockEntered == true)
                {
                    // Worked case: item.Id 42 gives the text update UserType set IsSync=2 where
                    // Id=42. The Id comes from an int column, so the concatenated text holds only
                    // digits and an optional minus sign.
                    cmd.CommandText = "update UserType set IsSync=2 where Id=" + item.Id;
                }
                else
                {
                    cmd.CommandText = "update UserType set IsSync=1 where Id=" + item.Id;
                }
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region Users Type
        /// <summary>
        /// Same read, map and push flow as UserTypeSync, for the Users table. Each database is
        /// marked locally through IsSync2 or IsSync3, chosen by CurrentOnlineDb.
        /// </summary>
        public bool UsersSync()
        {
            try
            {
                SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "select * from Users where IsSync=0";
                DataTable dt = new DataTable();
                conn.Open();
                cmd.ExecuteNonQuery();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                conn.Close();
                List<UsersVM> List = new List<UsersVM>();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A NULL CreateDate or ModifyDate is replaced by today's date, so the online
                    // row gets a date the local row lacks; a NULL LastLoginDate is read as
                    // DateTime.MinValue and sent as NULL. Id, UserTypeId, ISOTemplate, IsDelete,
                    // IsSync, CreateUser and ModifyUser are cast directly and throw on NULL, which
                    // stops the whole table.
                    UsersVM usersVm = new UsersVM()
                    {
                        Id = ((int)dt.Rows[i]["Id"]),
                        Name = dt.Rows[i]["Name"].ToString(),
                        Mobile = dt.Rows[i]["Mobile"].ToString(),
                        EmailId = dt.Rows[i]["EmailId"].ToString(),
                        Address = dt.Rows[i]["Address"].ToString(),
                        Designation = dt.Rows[i]["Designation"].ToString(),
                        UserTyeId = ((int)dt.Rows[i]["UserTypeId"]),
                        ISOTemplate = ((byte[])dt.Rows[i]["ISOTemplate"]),
                        IsDelete = ((bool)dt.Rows[i]["IsDelete"]),
                        IsSync = ((bool)dt.Rows[i]["IsSync"]),
                        CreateDate = dt.Rows[i]["CreateDate"] == DBNull.Value ? DateTime.Today : ((DateTime)dt.Rows[i]["CreateDate"]),
                        CreateUser = ((int)dt.Rows[i]["CreateUser"]),
                        ModifyUser = ((int)dt.Rows[i]["ModifyUser"]),
                        ModifyDate = dt.Rows[i]["ModifyDate"] == DBNull.Value ? DateTime.Today : ((DateTime)dt.Rows[i]["ModifyDate"]),
                        PoliceStation = dt.Rows[i]["PoliceStation"].ToString(),
                        Password = dt.Rows[i]["Password"].ToString(),
                        LastLoginDate = dt.Rows[i]["LastLoginDate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dt.Rows[i]["LastLoginDate"])
                    };
                    List.Add(usersVm);
                }

                // Each user is pushed in query order. A failure inside the push is caught there,
                // so the loop always reaches the end of the list.
                foreach (var item in List)
                {
                    UpdateUsersIntoOnlineServer(item);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Pushes one user to each configured online database. Unlike most other push methods here,
        /// both databases share one try block. An exception while opening or inserting into the
        /// first database therefore skips the second database for this user, and the next user
        /// starts again with the first database.
        /// </summary>
        private void UpdateUsersIntoOnlineServer(UsersVM item)
        {
            try
            {
                // An empty first connection string skips this block altogether, and
                // CurrentOnlineDb keeps its earlier value until the second block sets it.
                if (FrmMDI.OnlineServerDbConnection != "")
                {
                    // Set before the insert so that UpdateUsersIntoOfflineServer, called after a
                    // successful insert, sets IsSync2.
                    CurrentOnlineDb = 1;
                    using SqlConnection conn = new SqlConnection(FrmMDI.OnlineServerDbConnection);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.Text;
                    // The local Id is not sent. The online copy is written with both IsSync and
                    // IsSync2 set to 1.
                    cmd.CommandText = "INSERT INTO Users (Name, Mobile, EmailId, Address, Designation, UserTypeId, ISOTemplate, IsSync, IsSync2, IsDelete, CreateUser, CreateDate, ModifyUser, ModifyDate, PoliceStation, Password, LastLoginDate) VALUES (@Name, @Mobile, @EmailId, @Address, @Designation, @UserTypeId, @ISOTemplate, @IsSync, @IsSync2, @IsDelete, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @PoliceStation, @Password, @LastLoginDate)";
                    cmd.Parameters.AddWithValue("@Name", item.Name);
                    cmd.Parameters.AddWithValue("@Mobile", item.Mobile);
                    cmd.Parameters.AddWithValue("@EmailId", item.EmailId);
                    cmd.Parameters.AddWithValue("@Address", item.Address);
                    cmd.Parameters.AddWithValue("@Designation", item.Designation);
                    cmd.Parameters.AddWithValue("@UserTypeId", item.UserTyeId);
                    // The template is added as varbinary with size -1, which SqlClient treats as
                    // varbinary(max). The whole byte array is sent instead of having its size
                    // inferred from the value.
                    cmd.Parameters.Add("@ISOTemplate", SqlDbType.VarBinary, -1).Value = item.ISOTemplate;
                    cmd.Parameters.AddWithValue("@IsSync", 1);
                    cmd.Parameters.AddWithValue("@IsSync2", 1);
                    cmd.Parameters.AddWithValue("@IsDelete", item.IsDelete);
                    cmd.Parameters.AddWithValue("@CreateUser", item.CreateUser);
                    cmd.Parameters.AddWithValue("@CreateDate", item.CreateDate);
                    cmd.Parameters.AddWithValue("@ModifyUser", item.ModifyUser);
                    cmd.Parameters.AddWithValue("@ModifyDate", item.ModifyDate);
                    cmd.Parameters.AddWithValue("@PoliceStation", item.PoliceStation);
                    cmd.Parameters.AddWithValue("@Password", item.Password);
                    // The cast to object lets the conditional expression mix DBNull.Value and a
                    // DateTime in one result.
                    cmd.Parameters.AddWithValue("@LastLoginDate", item.LastLoginDate == DateTime.MinValue ? (object)DBNull.Value : item.LastLoginDate);
                    conn.Open();
                    int rowsAffected = cmd.ExecuteNonQuery();
                    conn.Close();

                    // Runs the local mark only when the insert reports at least one row.
                    // CurrentOnlineDb is still 1 here, so IsSync2 is the flag that gets set.
                    if (rowsAffected > 0)
                    {
                        UpdateUsersIntoOfflineServer(item);
                    }
                }

                // Tested independently of the first block, so a user can still reach the second
                // database when the first connection string is empty.
                if (FrmMDI.OnlineServerDbConnection1 != "")
                {
                    // Set before the insert so the local mark that follows sets IsSync3. It stays
                    // 2 for the next user until that user's first block sets it back to 1.
                    CurrentOnlineDb = 2;
                    using SqlConnection conn1 = new SqlConnection(FrmMDI.OnlineServerDbConnection1);
                    // The Users updater does not read secondDbBlockEntered. It still carries over
                    // to any single-column table synced later on this instance.
                    secondDbBlockEntered = true;
                    SqlCommand cmd1 = conn1.CreateCommand();
                    cmd1.CommandType = CommandType.Text;
                    // Same values as for the first database, with IsSync3 in place of IsSync2 as
                    // the second flag column.
                    cmd1.CommandText = "INSERT INTO Users (Name, Mobile, EmailId, Address, Designation, UserTypeId, ISOTemplate, IsSync,IsSync3, IsDelete, CreateUser, CreateDate, ModifyUser, ModifyDate, PoliceStation, Password, LastLoginDate) VALUES (@Name, @Mobile, @EmailId, @Address, @Designation, @UserTypeId, @ISOTemplate, @IsSync, @IsSync3, @IsDelete, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @PoliceStation, @Password, @LastLoginDate)";
                    cmd1.Parameters.AddWithValue("@Name", item.Name);
                    cmd1.Parameters.AddWithValue("@Mobile", item.Mobile);
                    cmd1.Parameters.AddWithValue("@EmailId", item.EmailId);
                    cmd1.Parameters.AddWithValue("@Address", item.Address);
                    cmd1.Parameters.AddWithValue("@Designation", item.Designation);
                    cmd1.Parameters.AddWithValue("@UserTypeId", item.UserTyeId);
                    cmd1.Parameters.Add("@ISOTemplate", SqlDbType.VarBinary, -1).Value = item.ISOTemplate;
                    cmd1.Parameters.AddWithValue("@IsSync", 1);
                    cmd1.Parameters.AddWithValue("@IsSync3", 1);
                    cmd1.Parameters.AddWithValue("@IsDelete", item.IsDelete);
                    cmd1.Parameters.AddWithValue("@CreateUser", item.CreateUser);
                    cmd1.Parameters.AddWithValue("@CreateDate", item.CreateDate);
                    cmd1.Parameters.AddWithValue("@ModifyUser", item.ModifyUser);
                    cmd1.Parameters.AddWithValue("@ModifyDate", item.ModifyDate);
                    cmd1.Parameters.AddWithValue("@PoliceStation", item.PoliceStation);
                    cmd1.Parameters.AddWithValue("@Password", item.Password);
                    cmd1.Parameters.AddWithValue("@LastLoginDate", item.LastLoginDate == DateTime.MinValue ? (object)DBNull.Value : item.LastLoginDate);
                    conn1.Open();
                    int rowsAffected = cmd1.ExecuteNonQuery();
                    conn1.Close();

                    // After this mark, a user pushed to both databases has IsSync, IsSync2 and
                    // IsSync3 all set to 1 locally.
                    if (rowsAffected > 0)
                    {
                        UpdateUsersIntoOfflineServer(item);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs two updates on one open connection. IsSync=1 comes first, so the row leaves the
        /// IsSync=0 selection even if the other database is never reached. Then IsSync2 or IsSync3
        /// is set according to CurrentOnlineDb. When CurrentOnlineDb is neither 1 nor 2, the text
        /// is not replaced and the IsSync=1 update simply runs again.
        /// </summary>
        private void UpdateUsersIntoOfflineServer(UsersVM item)
        {
            try
            {
                SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                // The connection is opened before any text is set, and both updates then run on it
                // one after the other. No transaction is used, so each update commits on its own.
                conn.Open();
                cmd.CommandType = CommandType.Text;
                // Example: Id 15 with CurrentOnlineDb 2 runs update Users set IsSync=1 where Id=15
                // and then update Users set IsSync3=1 where Id=15.
                cmd.CommandText = "update Users set IsSync=1 where Id=" + item.Id;
                cmd.ExecuteNonQuery();
                if (CurrentOnlineDb == 1)
                {
                    cmd.CommandText = "update Users set IsSync2=1 where Id=" + item.Id;
                }
                else if (CurrentOnlineDb == 2)
                {
                    cmd.CommandText = "update Users set IsSync3=1 where Id=" + item.Id;
                }
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region EntryType
        /// <summary>
        /// Same flow as UserTypeSync, for EntryType. Here each database is marked locally through
        /// CurrentOnlineDb.
        /// </summary>
        public bool EntryTypeSync()
        {
            try
            {
                SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "select * from EntryType where IsSync=0";
                DataTable dt = new DataTable();
                conn.Open();
                cmd.ExecuteNonQuery();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                conn.Close();
                List<EntryTypeVM> List = new List<EntryTypeVM>();

                // A NULL in Id, IsActivate or IsSync throws on its cast, which ends EntryTypeSync
                // with false before any row is pushed. A NULL Name becomes an empty string.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    EntryTypeVM entryTypeVm = new EntryTypeVM
                    {
                        Id = (int)dt.Rows[i]["Id"],
                        Name = dt.Rows[i]["Name"].ToString(),
                        IsActivate = (bool)dt.Rows[i]["IsActivate"],
                        IsSync = (bool)dt.Rows[i]["IsSync"]
                    };
                    List.Add(entryTypeVm);
                }

                // Each entry type is pushed in query order, and failures stay inside the push
                // method, so every item is attempted.
                foreach (var item in List)
                {
                    UpdateEntryTypeIntoOnlineServer(item);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Pushes one EntryType row to each configured online database in two separate try blocks,
        /// and marks the local row after each insert that reports a row.
        /// </summary>
        private void UpdateEntryTypeIntoOnlineServer(EntryTypeVM item)
        {
            try
            {
                // An empty first connection string skips this block and leaves CurrentOnlineDb
                // unchanged.
                if (FrmMDI.OnlineServerDbConnection != "")
                {
                    CurrentOnlineDb = 1;
                    SqlConnection conn = new SqlConnection(FrmMDI.OnlineServerDbConnection);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.Text;
                    // Unlike UserType and Users, the local Id is sent with the row, so both online
                    // copies carry the same Id as the local row.
                    cmd.CommandText = "Insert Into EntryType(Id,Name,IsActivate,IsSync) values (@Id,@Name,@IsActivate,@IsSync)";
                    cmd.Parameters.AddWithValue("@Id", item.Id);
                    cmd.Parameters.AddWithValue("@Name", item.Name);
                    cmd.Parameters.AddWithValue("@IsActivate", item.IsActivate);
                    cmd.Parameters.AddWithValue("@IsSync", 1);
                    conn.Open();
                    int rowsAffected = cmd.ExecuteNonQuery();
                    conn.Close();

                    // CurrentOnlineDb is 1 here, so the local updater sets IsSync2.
                    if (rowsAffected > 0)
                    {
                        UpdateEntryTypeIntoOfflineServer(item);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            try
            {
                // secondDbBlockEntered and CurrentOnlineDb are set before the connection-string
                // check, so both change even when no second database is configured.
                secondDbBlockEntered = true;
                CurrentOnlineDb = 2;
                if (FrmMDI.OnlineServerDbConnection1 != "")
                {
                    SqlConnection conn = new SqlConnection(FrmMDI.OnlineServerDbConnection1);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Insert Into EntryType(Id,Name,IsActivate,IsSync) values (@Id,@Name,@IsActivate,@IsSync)";
                    cmd.Parameters.AddWithValue("@Id", item.Id);
                    cmd.Parameters.AddWithValue("@Name", item.Name);
                    cmd.Parameters.AddWithValue("@IsActivate", item.IsActivate);
                    cmd.Parameters.AddWithValue("@IsSync", 1);
                    conn.Open();
                    int rowsAffected = cmd.ExecuteNonQuery();
                    conn.Close();

                    // CurrentOnlineDb is 2 here, so the local updater's else branch sets IsSync3.
                    if (rowsAffected > 0)
                    {
                        UpdateEntryTypeIntoOfflineServer(item);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets IsSync=1 first, then IsSync2 when CurrentOnlineDb is 1 and IsSync3 for any other
        /// value.
        /// </summary>
        private void UpdateEntryTypeIntoOfflineServer(EntryTypeVM item)
        {
            try
            {
                SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                conn.Open();
                // Example: Id 3 with CurrentOnlineDb 1 runs Update EntryType set IsSync=1 where Id
                // =3, then Update EntryType set IsSync2=1 where Id =3.
                cmd.CommandText = "Update EntryType set IsSync=1 where Id =" + item.Id;
                cmd.ExecuteNonQuery();
                if (CurrentOnlineDb == 1)
                {
                    cmd.CommandText = "Update EntryType set IsSync2=1 where Id =" + item.Id;
                }
                else
                {
                    cmd.CommandText = "Update EntryType set IsSync3=1 where Id =" + item.Id;
                }
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region SeizedVehicle

        /// <summary>
        /// Reads every SeizedVehicle row still at IsSync=0, maps them all, then pushes them one by
        /// one. Returns false only when the read or the mapping throws, and then none of the rows
        /// is pushed.
        /// </summary>
        public bool SeizedVehicleSync()
        {
            try
            {
                var conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                var cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT * FROM SeizedVehicle WHERE IsSync=0";

                var dt = new DataTable();
                conn.Open();
                cmd.ExecuteNonQuery();
                var da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                conn.Close();
                var list = new List<SeizedVehicleVM>();

                // The (DateTime?) casts unbox the cell directly, and unboxing DBNull.Value to a
                // nullable DateTime throws. A NULL SeizedDate, CreateDate or ModifyDate therefore
                // stops the table, just like a NULL Id, EntryTypeId, IsDelete, CreateUser or
                // ModifyUser. Only the three sync flags turn NULL into false.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    SeizedVehicleVM vehicleVm = new SeizedVehicleVM()
                    {
                        Id = ((int)dt.Rows[i]["Id"]),
                        EntryTypeId = ((int)dt.Rows[i]["EntryTypeId"]),
                        MudNo = dt.Rows[i]["MudNo"].ToString(),
                        FIRNo = dt.Rows[i]["FIRNo"].ToString(),
                        CCTNSSlNoOrGDNo = dt.Rows[i]["CCTNSSlNoOrGDNo"].ToString(),
                        SeizedDate = ((DateTime?)dt.Rows[i]["SeizedDate"]),
                        UnderSectionOne = dt.Rows[i]["UnderSectionOne"].ToString(),
                        CaseTypeOne = dt.Rows[i]["CaseTypeOne"].ToString(),
                        VehicleColor = dt.Rows[i]["VehicleColor"].ToString(),
                        VehicleType = dt.Rows[i]["VehicleType"].ToString(),
                        VehicleRegistrationNo = dt.Rows[i]["VehicleRegistrationNo"].ToString(),
                        VehicleEngineNo = dt.Rows[i]["VehicleEngineNo"].ToString(),
                        VehicleChasisNo = dt.Rows[i]["VehicleChasisNo"].ToString(),
                        Banam = dt.Rows[i]["Banam"].ToString(),
                        Vivechak = dt.Rows[i]["Vivechak"].ToString(),
                        VehicleOwner = dt.Rows[i]["VehicleOwner"].ToString(),
                        Result = dt.Rows[i]["Result"].ToString(),
                        Status = dt.Rows[i]["Status"].ToString(),

                        IsDelete = ((bool)dt.Rows[i]["IsDelete"]),
                        IsSync = dt.Rows[i]["IsSync"] != DBNull.Value && (bool)dt.Rows[i]["IsSync"],
                        IsSync2 = dt.Rows[i]["IsSync2"] != DBNull.Value && (bool)dt.Rows[i]["IsSync2"],
                        IsSync3 = dt.Rows[i]["IsSync3"] != DBNull.Value && (bool)dt.Rows[i]["IsSync3"],
                        CreateDate = ((DateTime?)dt.Rows[i]["CreateDate"]),
                        CreateUser = ((int)dt.Rows[i]["CreateUser"]),
                        ModifyDate = ((DateTime?)dt.Rows[i]["ModifyDate"]),
                        ModifyUser = ((int)dt.Rows[i]["ModifyUser"]),
                        PoliceStation = dt.Rows[i]["PoliceStation"].ToString()
                    };
                    list.Add(vehicleVm);
                }

                // Vehicles are pushed in query order, and each push catches its own failures, so
                // every item is attempted.
                foreach (var item in list)
                {
                    UpdateSeizedVehicleIntoOnlineServer(item);
                }


                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Pushes one vehicle record to each configured online database. Before each insert the
        /// matching online rows are deleted, so a record sent again replaces earlier copies instead
        /// of adding another row. The match is on MudNo together with FIRNo, or together with
        /// CCTNSSlNoOrGDNo when FIRNo is empty.
        /// </summary>
        private void UpdateSeizedVehicleIntoOnlineServer(SeizedVehicleVM item)
        {
            try
            {
                // When the first connection string is empty, neither the delete nor the insert
                // runs there, and CurrentOnlineDb keeps its earlier value.
                if (FrmMDI.OnlineServerDbConnection != "")
                {
                    try
                    {


                        // Example: FIRNo empty, MudNo 12 and GD number 7 give WHERE Mudno = '12'
                        // and CCTNSSlNoOrGDNo = '7'. FIRNo 34 with MudNo 12 gives WHERE Firno =
                        // '34' and Mudno = '12'. When MudNo is empty, neither branch runs.
                        if (item.FIRNo == "" && item.MudNo != "")
                        {
                            // Each single quote in a value is doubled before the value is placed
                            // between quotes, so a MudNo of 12'A becomes '12''A' in the text.
                            whereClause = "WHERE Mudno = '" + item.MudNo?.Replace("'", "''") + "' and CCTNSSlNoOrGDNo = '" + item.CCTNSSlNoOrGDNo?.Replace("'", "''") + "'";
                        }
                        else if (item.FIRNo != "" && item.MudNo != "")
                        {
                            whereClause = "WHERE Firno = '" + item.FIRNo?.Replace("'", "''") + "' and Mudno = '" + item.MudNo?.Replace("'", "''") + "'";
                        }
                        // The delete goes through DeleteExistingData1 to the first online
                        // database. Both branches above require a non-empty MudNo and together
                        // cover every FIRNo, so whenever this line deletes, this call has just
                        // built the clause.
                        if (item.MudNo != "") DeleteExistingData1("delete from SeizedVehicle " + whereClause + " ");
                    }
                    catch (Exception)
                    {
                        // Rethrowing sends a failed delete to the outer catch, which shows the
                        // message and skips the first insert and its local mark. The second
                        // database block still runs afterwards.
                        throw;
                    }


                    // Set before the insert so the local mark that follows sets IsSync2.
                    CurrentOnlineDb = 1;
                    if (item.FIRNo == "" && item.MudNo != "")
                    {
                        whereClause = "WHERE Mudno =@MudNo and CCTNSSlNoOrGDNo = @CctnsSlNoOrGDNo";
                    }
                    else if (item.FIRNo != "" && item.MudNo != "")
                    {
                        whereClause = "WHERE Firno = @FIRNo and Mudno = @MudNo";
                    }
                    // The insert into the first database runs only while the local IsSync2 is
                    // false.
                    if (item.IsSync2 == false)
                    {
                        var conn = new SqlConnection(FrmMDI.OnlineServerDbConnection);
                        var cmd = conn.CreateCommand();
                        cmd.CommandType = CommandType.Text;
                        // INSERT with a SELECT over parameter values inserts exactly one row, so
                        // rowsAffected is 1 on success. The local Id is not sent.
                        cmd.CommandText = "INSERT INTO SeizedVehicle (EntryTypeId,MudNo,FIRNo,CCTNSSlNoOrGDNo,SeizedDate,UnderSectionOne,CaseTypeOne,VehicleColor,VehicleType,VehicleRegistrationNo,VehicleEngineNo,VehicleChasisNo,Banam,Vivechak,VehicleOwner,Result,Status,IsSync,IsSync2,IsDelete,CreateDate,CreateUser,ModifyDate,ModifyUser,PoliceStation) (SELECT @EntryTypeId,@MudNo,@FIRNo,@CctnsSlNoOrGDNo,@SeizedDate,@UnderSectionOne,@CaseTypeOne,@VehicleColor,@VehicleType,@VehicleRegistrationNo,@VehicleEngineNo,@VehicleChasisNo,@Banam,@Vivechak,@VehicleOwner,@Result,@Status,@IsSync,@IsSync2,@IsDelete,@CreateDate,@CreateUser,@ModifyDate,@ModifyUser,@PoliceStation)";
                        cmd.Parameters.AddWithValue("@EntryTypeId", item.EntryTypeId);
                        cmd.Parameters.AddWithValue("@MudNo", item.MudNo);
                        cmd.Parameters.AddWithValue("@FIRNo", item.FIRNo);
                        cmd.Parameters.AddWithValue("@CctnsSlNoOrGDNo", item.CCTNSSlNoOrGDNo);
                        cmd.Parameters.AddWithValue("@SeizedDate", item.SeizedDate);
                        cmd.Parameters.AddWithValue("@UnderSectionOne", item.UnderSectionOne);
                        cmd.Parameters.AddWithValue("@CaseTypeOne", item.CaseTypeOne);
                        cmd.Parameters.AddWithValue("@VehicleColor", item.VehicleColor);
                        cmd.Parameters.AddWithValue("@VehicleType", item.VehicleType);
                        cmd.Parameters.AddWithValue("@VehicleRegistrationNo", item.VehicleRegistrationNo);
                        cmd.Parameters.AddWithValue("@VehicleEngineNo", item.VehicleEngineNo);
                        cmd.Parameters.AddWithValue("@VehiclechasisNo", item.VehicleChasisNo);
                        cmd.Parameters.AddWithValue("@Banam", item.Banam);
                        cmd.Parameters.AddWithValue("@Vivechak", item.Vivechak);
                        cmd.Parameters.AddWithValue("@VehicleOwner", item.VehicleOwner);
                        cmd.Parameters.AddWithValue("@Result", item.Result);
                        cmd.Parameters.AddWithValue("@Status", item.Status);
                        cmd.Parameters.AddWithValue("@IsSync", 1);
                        cmd.Parameters.AddWithValue("@IsSync2", 1);
                        cmd.Parameters.AddWithValue("@IsDelete", item.IsDelete);
                        // Convert.ToDateTime receives the nullable value boxed as a DateTime. The
                        // mapping has already thrown for NULL dates, so a real date is always
                        // passed here.
                        cmd.Parameters.AddWithValue("@CreateDate", Convert.ToDateTime(item.CreateDate));
                        cmd.Parameters.AddWithValue("@CreateUser", item.CreateUser);
                        cmd.Parameters.AddWithValue("@ModifyDate", Convert.ToDateTime(item.ModifyDate));
                        cmd.Parameters.AddWithValue("@ModifyUser", item.ModifyUser);
                        cmd.Parameters.AddWithValue("@PoliceStation", item.PoliceStation);
                        conn.Open();
                        var rowsAffected = cmd.ExecuteNonQuery();
                        conn.Close();

                        // CurrentOnlineDb is 1 here, so the mark sets IsSync and IsSync2 to 1 on
                        // the local row.
                        if (rowsAffected > 0)
                        {
                            UpdateSeizedVehicleIntoOfflineServer(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


            try
            {
                // Set before the connection-string test, so even with no second database every
                // later single-column mark on this instance writes IsSync=2.
                secondDbBlockEntered = true;
                if (FrmMDI.OnlineServerDbConnection1 != "")
                {
                    try
                    {


                        if (item.FIRNo == "" && item.MudNo != "")
                        {
                            whereClause = "WHERE Mudno = '" + item.MudNo?.Replace("'", "''") + "' and CCTNSSlNoOrGDNo = '" + item.CCTNSSlNoOrGDNo?.Replace("'", "''") + "'";
                        }
                        else if (item.FIRNo != "" && item.MudNo != "")
                        {
                            whereClause = "WHERE Firno = '" + item.FIRNo?.Replace("'", "''") + "' and Mudno = '" + item.MudNo?.Replace("'", "''") + "'";
                        }
                        // Builds the clause the same way as for the first database, but deletes
                        // through DeleteExistingData2 on the second online database.
                        if (item.MudNo != "") DeleteExistingData2("delete from SeizedVehicle " + whereClause + " ");
                    }
                    catch (Exception)
                    {
                    }


                    // Set before the insert so the local mark that follows sets IsSync3.
                    CurrentOnlineDb = 2;
                    if (item.FIRNo == "" && item.MudNo != "")
                    {
                        whereClause = "WHERE Mudno =@MudNo and CCTNSSlNoOrGDNo = @CctnsSlNoOrGDNo";
                    }
                    else if (item.FIRNo != "" && item.MudNo != "")
                    {
                        whereClause = "WHERE Firno = @FIRNo and Mudno = @MudNo";
                    }
                    // The insert into the second database runs only while the local IsSync3 is
                    // false.
                    if (item.IsSync3 == false)
                    {
                        var conn = new SqlConnection(FrmMDI.OnlineServerDbConnection1);
                        var cmd = conn.CreateCommand();
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = "INSERT INTO SeizedVehicle (EntryTypeId,MudNo,FIRNo,CCTNSSlNoOrGDNo,SeizedDate,UnderSectionOne,CaseTypeOne,VehicleColor,VehicleType,VehicleRegistrationNo,VehicleEngineNo,VehicleChasisNo,Banam,Vivechak,VehicleOwner,Result,Status,IsSync,IsSync3,IsDelete,CreateDate,CreateUser,ModifyDate,ModifyUser,PoliceStation) (SELECT @EntryTypeId,@MudNo,@FIRNo,@CctnsSlNoOrGDNo,@SeizedDate,@UnderSectionOne,@CaseTypeOne,@VehicleColor,@VehicleType,@VehicleRegistrationNo,@VehicleEngineNo,@VehicleChasisNo,@Banam,@Vivechak,@VehicleOwner,@Result,@Status,@IsSync,@IsSync3,@IsDelete,@CreateDate,@CreateUser,@ModifyDate,@ModifyUser,@PoliceStation)";
                        cmd.Parameters.AddWithValue("@EntryTypeId", item.EntryTypeId);
                        cmd.Parameters.AddWithValue("@MudNo", item.MudNo);
                        cmd.Parameters.AddWithValue("@FIRNo", item.FIRNo);
                        cmd.Parameters.AddWithValue("@CctnsSlNoOrGDNo", item.CCTNSSlNoOrGDNo);
                        cmd.Parameters.AddWithValue("@SeizedDate", item.SeizedDate);
                        cmd.Parameters.AddWithValue("@UnderSectionOne", item.UnderSectionOne);
                        cmd.Parameters.AddWithValue("@CaseTypeOne", item.CaseTypeOne);
                        cmd.Parameters.AddWithValue("@VehicleColor", item.VehicleColor);
                        cmd.Parameters.AddWithValue("@VehicleType", item.VehicleType);
                        cmd.Parameters.AddWithValue("@VehicleRegistrationNo", item.VehicleRegistrationNo);
                        cmd.Parameters.AddWithValue("@VehicleEngineNo", item.VehicleEngineNo);
                        cmd.Parameters.AddWithValue("@VehiclechasisNo", item.VehicleChasisNo);
                        cmd.Parameters.AddWithValue("@Banam", item.Banam);
                        cmd.Parameters.AddWithValue("@Vivechak", item.Vivechak);
                        cmd.Parameters.AddWithValue("@VehicleOwner", item.VehicleOwner);
                        cmd.Parameters.AddWithValue("@Result", item.Result);
                        cmd.Parameters.AddWithValue("@Status", item.Status);
                        cmd.Parameters.AddWithValue("@IsSync", 1);
                        cmd.Parameters.AddWithValue("@IsSync3", 1);
                        cmd.Parameters.AddWithValue("@IsDelete", item.IsDelete);
                        cmd.Parameters.AddWithValue("@CreateDate", Convert.ToDateTime(item.CreateDate));
                        cmd.Parameters.AddWithValue("@CreateUser", item.CreateUser);
                        cmd.Parameters.AddWithValue("@ModifyDate", Convert.ToDateTime(item.ModifyDate));
                        cmd.Parameters.AddWithValue("@ModifyUser", item.ModifyUser);
                        cmd.Parameters.AddWithValue("@PoliceStation", item.PoliceStation);
                        conn.Open();
                        var rowsAffected = cmd.ExecuteNonQuery();
                        conn.Close();

                        if (rowsAffected > 0)
                        {
                            // After both marks, a vehicle pushed to both databases has IsSync,
                            // IsSync2 and IsSync3 at 1 locally.
                            UpdateSeizedVehicleIntoOfflineServer(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// IsSync=1 runs first on the open connection, then IsSync2 or IsSync3. If CurrentOnlineDb
        /// is neither 1 nor 2, the first update simply runs again.
        /// </summary>
        private void UpdateSeizedVehicleIntoOfflineServer(SeizedVehicleVM item)
        {
            try
            {
                SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                conn.Open();
                // Example: Id 8 with CurrentOnlineDb 2 runs Update SeizedVehicle set IsSync=1
                // where Id =8, then Update SeizedVehicle set IsSync3=1 where Id =8.
                cmd.CommandText = "Update SeizedVehicle set IsSync=1 where Id =" + item.Id;
                cmd.ExecuteNonQuery();
                if (CurrentOnlineDb == 1)
                {
                    cmd.CommandText = "Update SeizedVehicle set IsSync2=1 where Id =" + item.Id;
                }
                else if (CurrentOnlineDb == 2)
                {
                    cmd.CommandText = "Update SeizedVehicle set IsSync3=1 where Id =" + item.Id;
                }
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region SeizedGoodsMovement

        public bool SeizedGoodsMovementSync()
        {
            try
            {
                var conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                var cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "select * from SeizedGoodsMovement where IsSync=0";

                var dt = new DataTable();
                conn.Open();
                cmd.ExecuteNonQuery();
                var da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                conn.Close();

                var list = new List<SeizedGoodsMovementVM>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A NULL MovementDate becomes today. A NULL MovementTime or ReturnTime becomes
                    // zero, and a NULL ReturnDate stays null.
                    // CreateDate and ModifyDate are cast to DateTime and throw on NULL.
                    SeizedGoodsMovementVM movementVm = new SeizedGoodsMovementVM
                    {
                        Id = ((int)dt.Rows[i]["Id"]),
                        IsSeizedGoods = ((bool)dt.Rows[i]["IsSeizedGoods"]),
                        EntryId = ((int)dt.Rows[i]["EntryId"]),
                        MovementDate = dt.Rows[i]["MovementDate"] == DBNull.Value ? DateTime.Today : ((DateTime)dt.Rows[i]["MovementDate"]),
                        MovementTime = dt.Rows[i]["MovementTime"] == DBNull.Value ? TimeSpan.Zero : ((TimeSpan)dt.Rows[i]["MovementTime"]),
                        GivenBy = dt.Rows[i]["GivenBy"].ToString(),
                        RoadCertNo = dt.Rows[i]["RoadCertNo"].ToString(),
                        TrackingOfMR = dt.Rows[i]["TrackingOfMR"].ToString(),
                        Purpose = dt.Rows[i]["Purpose"].ToString(),
                        ReturnDate = dt.Rows[i]["ReturnDate"] == DBNull.Value ? default(DateTime?) : Convert.ToDateTime(dt.Rows[i]["ReturnDate"]),
                        ReturnTime = dt.Rows[i]["ReturnTime"] == DBNull.Value ? TimeSpan.Zero : ((TimeSpan)dt.Rows[i]["ReturnTime"]),
                        ReceivedBy = dt.Rows[i]["ReceivedBy"].ToString(),

                        IsDelete = ((bool)dt.Rows[i]["IsDelete"]),
                        IsSync = dt.Rows[i]["IsSync"] != DBNull.Value && (bool)dt.Rows[i]["IsSync"],
                        IsSync2 = dt.Rows[i]["IsSync2"] != DBNull.Value && (bool)dt.Rows[i]["IsSync2"],
                        IsSync3 = dt.Rows[i]["IsSync3"] != DBNull.Value && (bool)dt.Rows[i]["IsSync3"],
                        CreateDate = ((DateTime)dt.Rows[i]["CreateDate"]),
                        CreateUser = ((int)dt.Rows[i]["CreateUser"]),
                        ModifyDate = ((DateTime)dt.Rows[i]["ModifyDate"]),
                        ModifyUser = ((int)dt.Rows[i]["ModifyUser"]),
                        PoliceStation = dt.Rows[i]["PoliceStation"].ToString()
                    };
                    list.Add(movementVm);
                }

                // Movements are pushed in query order, and each push catches its own failures, so
                // every item is attempted.
                foreach (var item in list)
                {
                    UpdateSeizedGoodsMovementIntoOnlineServer(item);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Pushes one movement record to each configured online database, after deleting online
        /// rows with the same EntryId and IsSeizedGoods. Each database has its own try block, so a
        /// failure with the first does not stop the second.
        /// </summary>
        private void UpdateSeizedGoodsMovementIntoOnlineServer(SeizedGoodsMovementVM item)
        {
            try
            {
                if (FrmMDI.OnlineServerDbConnection != "")
                {
                    // Removes every row with this EntryId and IsSeizedGoods from the first online
                    // database, not only an earlier copy of this movement. EntryId is an int quoted
                    // as text, e.g. 7 gives EntryId = '7', which SQL Server converts back to int.
                    // The delete has no try of its own, so a failure skips the insert and shows
                    // the message.
                    DeleteExistingData1("delete from SeizedGoodsMovement where EntryId = '" + item.EntryId.ToString() + "' and IsSeizedGoods = '" + Convert.ToInt32(item.IsSeizedGoods) + "'");
                    // Set only after the delete has succeeded and before the insert, so the local
                    // mark that follows sets IsSync2.
                    CurrentOnlineDb = 1;
                    // Only a record whose local IsSync2 is still false is inserted into the first
                    // database.
                    if (item.IsSync2 == false)
                    {
                        var conn = new SqlConnection(FrmMDI.OnlineServerDbConnection);
                        var cmd = conn.CreateCommand();
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = "INSERT INTO SeizedGoodsMovement (IsSeizedGoods,EntryId,MovementDate,MovementTime,GivenBy,RoadCertNo,TrackingOfMR, Purpose,ReturnDate,ReturnTime,ReceivedBy,IsSync,IsSync2,IsDelete,CreateDate,CreateUser,ModifyDate,ModifyUser,PoliceStation) VALUES (@IsSeizedGoods,@EntryId,@MovementDate,@MovementTime,@GivenBy,@RoadCertNo,@TrackingOfMR,@Purpose,@ReturnDate,@ReturnTime, @ReceivedBy,@IsSync,@IsSync2,@IsDelete,@CreateDate,@CreateUser,@ModifyDate,@ModifyUser,@PoliceStation)";
                        cmd.Parameters.AddWithValue("@IsSeizedGoods", item.IsSeizedGoods);
                        cmd.Parameters.AddWithValue("@EntryId", item.EntryId);
                        cmd.Parameters.AddWithValue("@MovementDate", item.MovementDate);
                        cmd.Parameters.AddWithValue("@MovementTime", item.MovementTime);
                        cmd.Parameters.AddWithValue("@GivenBy", item.GivenBy);
                        cmd.Parameters.AddWithValue("@RoadCertNo", item.RoadCertNo);
                        cmd.Parameters.AddWithValue("@TrackingOfMR", item.TrackingOfMR);
                        cmd.Parameters.AddWithValue("@Purpose", item.Purpose);
                        // A null ReturnDate is sent as DBNull.Value, because SqlClient treats a
                        // parameter whose Value is a C# null as not supplied, and the insert would
                        // then fail for a missing parameter.
                        if (item.ReturnDate != null)
                        {
                            cmd.Parameters.AddWithValue("@ReturnDate", item.ReturnDate);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@ReturnDate", DBNull.Value);
                        }

                        // The local NULL has already become zero at this point, so the online row
                        // gets a time of 00:00:00 instead of NULL.
                        cmd.Parameters.AddWithValue("@ReturnTime", item.ReturnTime);
                        cmd.Parameters.AddWithValue("@ReceivedBy", item.ReceivedBy);
                        cmd.Parameters.AddWithValue("@IsSync", 1);
                        cmd.Parameters.AddWithValue("@IsSync2", 1);
                        cmd.Parameters.AddWithValue("@IsDelete", item.IsDelete);
                        // CreateDate and ModifyDate are sent as read. The mapping has already
                        // thrown for NULL values, so a real date is always sent.
                        cmd.Parameters.AddWithValue("@CreateDate", item.CreateDate);
                        cmd.Parameters.AddWithValue("@CreateUser", item.CreateUser);
                        cmd.Parameters.AddWithValue("@ModifyDate", item.ModifyDate);
                        cmd.Parameters.AddWithValue("@ModifyUser",item.ModifyUser);
                        cmd.Parameters.AddWithValue("@PoliceStation", item.PoliceStation);
                        conn.Open();
                        var rowsAffected = cmd.ExecuteNonQuery();
                        conn.Close();

                        // CurrentOnlineDb is 1 here, so the local mark sets IsSync2.
                        if (rowsAffected > 0)
                        {
                            UpdateSeizedGoodsMovementIntoOfflineServer(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            try
            {
                // Set before the connection-string test, as in the other delete-first pushes, so
                // the field changes even when no second database exists.
                secondDbBlockEntered = true;
                if (FrmMDI.OnlineServerDbConnection1 != "")
                {
                    // Removes every row with this EntryId and IsSeizedGoods from the second online
                    // database. A failure here is caught by this block only, after the first
                    // database has already been handled.
                    DeleteExistingData2("delete from SeizedGoodsMovement where EntryId = '" + item.EntryId.ToString() + "' and IsSeizedGoods = '" + Convert.ToInt32(item.IsSeizedGoods) + "'");
                    // Set only after the delete has succeeded and before the insert, so the local
                    // mark that follows sets IsSync3.
                    CurrentOnlineDb = 2;
                    // Only a record whose local IsSync3 is still false is inserted into the second
                    // database.
                    if (item.IsSync3 == false)
                    {
                        var conn = new SqlConnection(FrmMDI.OnlineServerDbConnection1);
                        var cmd = conn.CreateCommand();
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = "INSERT INTO SeizedGoodsMovement (IsSeizedGoods,EntryId,MovementDate,MovementTime,GivenBy,RoadCertNo,TrackingOfMR,Purpose,ReturnDate,ReturnTime,ReceivedBy,IsSync,IsSync3,IsDelete,CreateDate,CreateUser,ModifyDate,ModifyUser,PoliceStation) VALUES (@IsSeizedGoods,@EntryId,@MovementDate,@MovementTime,@GivenBy,@RoadCertNo,@TrackingOfMR,@Purpose,@ReturnDate,@ReturnTime,@ReceivedBy,@IsSync,@IsSync3,@IsDelete,@CreateDate,@CreateUser,@ModifyDate,@ModifyUser,@PoliceStation)";
                        cmd.Parameters.AddWithValue("@IsSeizedGoods", item.IsSeizedGoods);
                        cmd.Parameters.AddWithValue("@EntryId", item.EntryId);
                        cmd.Parameters.AddWithValue("@MovementDate", item.MovementDate);
                        cmd.Parameters.AddWithValue("@MovementTime", item.MovementTime);
                        cmd.Parameters.AddWithValue("@GivenBy", item.GivenBy);
                        cmd.Parameters.AddWithValue("@RoadCertNo", item.RoadCertNo);
                        cmd.Parameters.AddWithValue("@TrackingOfMR", item.TrackingOfMR);
                        cmd.Parameters.AddWithValue("@Purpose", item.Purpose);
                        if (item.ReturnDate != null)
                        {
                            cmd.Parameters.AddWithValue("@ReturnDate", item.ReturnDate);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@ReturnDate", DBNull.Value);
                        }
                        cmd.Parameters.AddWithValue("@ReturnTime", item.ReturnTime);
                        cmd.Parameters.AddWithValue("@ReceivedBy", item.ReceivedBy);
                        cmd.Parameters.AddWithValue("@IsSync", 1);
                        cmd.Parameters.AddWithValue("@IsSync3", 1);
                        cmd.Parameters.AddWithValue("@IsDelete", item.IsDelete);
                        cmd.Parameters.AddWithValue("@CreateDate", item.CreateDate);
                        cmd.Parameters.AddWithValue("@CreateUser", item.CreateUser);
                        cmd.Parameters.AddWithValue("@ModifyDate", item.ModifyDate);
                        cmd.Parameters.AddWithValue("@ModifyUser", item.ModifyUser);
                        cmd.Parameters.AddWithValue("@PoliceStation", item.PoliceStation);
                        conn.Open();
                        var rowsAffected = cmd.ExecuteNonQuery();
                        conn.Close();

                        if (rowsAffected > 0)
                        {
                            // CurrentOnlineDb is 2 here, so the local mark sets IsSync3.
                            UpdateSeizedGoodsMovementIntoOfflineServer(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets IsSync=1 first, then IsSync2 or IsSync3 according to CurrentOnlineDb. With any
        /// other value, the IsSync=1 update runs a second time.
        /// </summary>
        private void UpdateSeizedGoodsMovementIntoOfflineServer(SeizedGoodsMovementVM item)
        {
            try
            {
                SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                conn.Open();
                // Example: Id 21 with CurrentOnlineDb 1 runs Update SeizedGoodsMovement set
                // IsSync=1 where Id =21, then Update SeizedGoodsMovement set IsSync2=1 where Id
                // =21.
                cmd.CommandText = "Update SeizedGoodsMovement set IsSync=1 where Id =" + item.Id;
                cmd.ExecuteNonQuery();
                if (CurrentOnlineDb == 1)
                {
                    cmd.CommandText = "Update SeizedGoodsMovement set IsSync2=1 where Id =" + item.Id;
                }
                else if (CurrentOnlineDb == 2)
                {
                    cmd.CommandText = "Update SeizedGoodsMovement set IsSync3=1 where Id =" + item.Id;
                }
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region SeizedGoods

        public bool SeizedGoodsSync()
        {
            try
            {
                var conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                var cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "select * from SeizedGoods where IsSync=0";

                var dt = new DataTable();
                conn.Open();
                cmd.ExecuteNonQuery();
                var da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                conn.Close();
                var list = new List<SeizedGoodsVM>();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A DataTable column lookup by name falls back to a case-insensitive match, so
                    // "ID" reads the Id column. NULL seized, order, destruction, decided, create
                    // and modify dates all become today's date, so every date sent online holds a
                    // value. Text columns are read with ToString(), which gives an empty string
                    // for NULL.
                    SeizedGoodsVM goodsVm = new SeizedGoodsVM
                    {
                        Id = ((int)dt.Rows[i]["ID"]),
                        EntryTypeId = ((int)dt.Rows[i]["EntryTypeId"]),
                        MudNo = dt.Rows[i]["MudNo"].ToString(),
                        FIRNo = dt.Rows[i]["FIRNo"].ToString(),
                        SeizedDate = dt.Rows[i]["SeizedDate"]==DBNull.Value?DateTime.Today:((DateTime)dt.Rows[i]["SeizedDate"]),
                        EntryPerson = dt.Rows[i]["EntryPerson"].ToString(),
                        IOName = dt.Rows[i]["IOName"].ToString(),
                        UnderSectionOne = dt.Rows[i]["UnderSectionOne"].ToString(),
                        UnderSectionTwo = dt.Rows[i]["UnderSectionTwo"].ToString(),
                        UnderSectionThree = dt.Rows[i]["UnderSectionThree"].ToString(),
                        CaseTypeOne = dt.Rows[i]["CaseTypeOne"].ToString(),
                        CaseTypeTwo = dt.Rows[i]["CaseTypeTwo"].ToString(),
                        CaseTypeThree = dt.Rows[i]["CaseTypeThree"].ToString(),
                        Description = dt.Rows[i]["Description"].ToString(),
                        Status = dt.Rows[i]["Status"].ToString(),
                        Court = dt.Rows[i]["Court"].ToString(),
                        DestOrderDate = dt.Rows[i]["DestOrderDate"]==DBNull.Value?DateTime.Today:((DateTime)dt.Rows[i]["DestOrderDate"]),
                        DestDate = dt.Rows[i]["DestDate"]==DBNull.Value?DateTime.Today:((DateTime)dt.Rows[i]["DestDate"]),
                        CaseProperty = dt.Rows[i]["CaseProperty"].ToString(),
                        Head = dt.Rows[i]["Head"].ToString(),
                        Location = dt.Rows[i]["Location"].ToString(),
                        Year = dt.Rows[i]["Year"].ToString(),
                        IsCaseDecided = ((bool)dt.Rows[i]["IsCaseDecided"]),
                        CaseDecidedDate = dt.Rows[i]["CaseDecidedDate"]==DBNull.Value?DateTime.Today:((DateTime)dt.Rows[i]["CaseDecidedDate"]),
                        Owner = dt.Rows[i]["Owner"].ToString(),
                        CctnsSlNoOrGDNo = dt.Rows[i]["CctnsSlNoOrGDNo"].ToString(),
                        Banam = dt.Rows[i]["Banam"].ToString(),
                        IsSync = dt.Rows[i]["IsSync"] != DBNull.Value && (bool)dt.Rows[i]["IsSync"],
                        IsSync2 = dt.Rows[i]["IsSync2"] != DBNull.Value && (bool)dt.Rows[i]["IsSync2"],
                        IsSync3 = dt.Rows[i]["IsSync3"] != DBNull.Value && (bool)dt.Rows[i]["IsSync3"],
                        IsDelete = ((bool)dt.Rows[i]["IsDelete"]),
                        CreateDate = dt.Rows[i]["CreateDate"]==DBNull.Value?DateTime.Today:((DateTime)dt.Rows[i]["CreateDate"]),
                        CreateUser = ((int)dt.Rows[i]["CreateUser"]),
                        cash = dt.Rows[i]["Cash"].ToString(),
                        Gold = dt.Rows[i]["Gold"].ToString(),
                        AntiqueItem = dt.Rows[i]["AntiqueItem"].ToString(),
                        ModifyDate = dt.Rows[i]["ModifyDate"]==DBNull.Value?DateTime.Today:((DateTime)dt.Rows[i]["ModifyDate"]),
                        ModifyUser = ((int)dt.Rows[i]["ModifyUser"]),
                        PoliceStation = dt.Rows[i]["PoliceStation"].ToString()
                    };
                    list.Add(goodsVm);
                }

                // Goods records are pushed in query order, and each push catches its own failures,
                // so every item is attempted.
                foreach (var item in list)
                {
                    UpdateSeizedGoodsIntoOnlineServer(item);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Pushes one SeizedGoods record to each configured online database after removing online
        /// rows with the same FIRNo and MudNo, so a record sent again replaces its earlier copy.
        /// Each database has its own outer try block.
        /// </summary>
        private void UpdateSeizedGoodsIntoOnlineServer(SeizedGoodsVM item)
        {
            try
            {
                // This delete runs before the connection-string test, inside its own try with an
                // empty catch. Any failure of the delete is therefore ignored, and the block goes
                // on to the test and the insert.
                try
                {
                    // Example: FIRNo 34 and MudNo 12 give delete from SeizedGoods where firno =
                    // '34' and MudNo = '12', with any quote inside a value doubled first. Unlike
                    // SeizedVehicle, the match is the same whether or not FIRNo is empty.
                    DeleteExistingData1("delete from SeizedGoods where firno = '" + item.FIRNo?.Replace("'", "''") + "' and MudNo = '" + item.MudNo?.Replace("'", "''") + "' ");
                }
                catch (Exception)
                {
                }

                if (FrmMDI.OnlineServerDbConnection != "")
                {
                   // Set before the insert so the local mark that follows sets IsSync2.
                   CurrentOnlineDb = 1;
                    // The connection object is created even when the IsSync2 test below skips the
                    // insert, but it is opened only when the insert runs.
                    var conn = new SqlConnection(FrmMDI.OnlineServerDbConnection);
                    var cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.Text;
                    // Only a record whose local IsSync2 is still false is inserted into the first
                    // database.
                    if (item.IsSync2 == false)
                    {
                        cmd.CommandText =
                            "INSERT INTO SeizedGoods (EntryTypeId,MudNo, FIRNo, SeizedDate, EntryPerson, IOName, UnderSectionOne, CaseTypeOne, UnderSectionTwo, CaseTypeTwo, UnderSectionThree, CaseTypeThree, Description, Status, Court, DestOrderDate, DestDate, CaseProperty, Head, Location, Year, IsCaseDecided, CaseDecidedDate, Owner, CctnsSlNoOrGDNo, Banam, IsSync, IsSync2, IsDelete, CreateDate, CreateUser, ModifyDate, ModifyUser,PoliceStation,Cash,Gold,AntiqueItem) VALUES (@EntryTypeId,@MudNo, @FIRNo, @SeizedDate, @EntryPerson, @IOName, @UnderSectionOne, @CaseTypeOne, @UnderSectionTwo, @CaseTypeTwo, @UnderSectionThree, @CaseTypeThree, @Description, @Status, @Court, @DestOrderDate, @DestDate, @CaseProperty, @Head, @Location, @Year, @IsCaseDecided, @CaseDecidedDate, @Owner, @CctnsSlNoOrGDNo, @Banam, @IsSync, @IsSync2, @IsDelete, @CreateDate, @CreateUser, @ModifyDate, @ModifyUser,@PoliceStation, @cash,@Gold,@AntiqueItem)";
                        cmd.Parameters.AddWithValue("@EntryTypeId", item.EntryTypeId);
                        cmd.Parameters.AddWithValue("@MudNo", item.MudNo);
                        cmd.Parameters.AddWithValue("@FIRNo", item.FIRNo);
                        cmd.Parameters.AddWithValue("@SeizedDate", Convert.ToDateTime(item.SeizedDate));
                        cmd.Parameters.AddWithValue("@EntryPerson", item.EntryPerson);
                        cmd.Parameters.AddWithValue("@IOName", item.IOName);
                        cmd.Parameters.AddWithValue("@UnderSectionOne", item.UnderSectionOne);
                        cmd.Parameters.AddWithValue("@CaseTypeOne", item.CaseTypeOne);
                        cmd.Parameters.AddWithValue("@UnderSectionTwo", item.UnderSectionTwo);
                        cmd.Parameters.AddWithValue("@CaseTypeTwo", item.CaseTypeTwo);
                        cmd.Parameters.AddWithValue("@UnderSectionThree", item.UnderSectionThree);
                        cmd.Parameters.AddWithValue("@CaseTypeThree", item.CaseTypeThree);
                        cmd.Parameters.AddWithValue("@Description", item.Description);
                        cmd.Parameters.AddWithValue("@Status", item.Status);
                        cmd.Parameters.AddWithValue("@Court", item.Court);
                        cmd.Parameters.AddWithValue("@DestOrderDate", item.DestOrderDate);
                        cmd.Parameters.AddWithValue("@DestDate", item.DestDate);
                        cmd.Parameters.AddWithValue("@CaseProperty", item.CaseProperty);
                        cmd.Parameters.AddWithValue("@Head", item.Head);
                        cmd.Parameters.AddWithValue("@Location", item.Location);
                        cmd.Parameters.AddWithValue("@Year", item.Year);
                        cmd.Parameters.AddWithValue("@IsCaseDecided", item.IsCaseDecided);
                        cmd.Parameters.AddWithValue("@CaseDecidedDate", item.CaseDecidedDate);
                        cmd.Parameters.AddWithValue("@Owner", item.Owner);
                        cmd.Parameters.AddWithValue("@CctnsSlNoOrGDNo", item.CctnsSlNoOrGDNo);
                        cmd.Parameters.AddWithValue("@Banam", item.Banam);
                        cmd.Parameters.AddWithValue("@IsSync", 1);
                        cmd.Parameters.AddWithValue("@IsSync2", 1);
                        cmd.Parameters.AddWithValue("@IsDelete", item.IsDelete);
                        cmd.Parameters.AddWithValue("@CreateDate", Convert.ToDateTime(item.CreateDate));
                        cmd.Parameters.AddWithValue("@CreateUser", item.CreateUser);
                        cmd.Parameters.AddWithValue("@ModifyDate", Convert.ToDateTime(item.ModifyDate));
                        cmd.Parameters.AddWithValue("@ModifyUser", item.ModifyUser);
                        cmd.Parameters.AddWithValue("@PoliceStation", item.PoliceStation);
                        cmd.Parameters.AddWithValue("@Cash", item.cash);
                        cmd.Parameters.AddWithValue("@Gold", item.Gold);
                        cmd.Parameters.AddWithValue("@AntiqueItem", item.AntiqueItem);
                        conn.Open();
                        var rowsAffected = cmd.ExecuteNonQuery();
                        conn.Close();

                        // CurrentOnlineDb is 1 here, so the local mark sets IsSync2.
                        if (rowsAffected > 0)
                        {
                            UpdateSeizedGoodsIntoOfflineServer(item);
                        }

                    }


                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            try
            {
                // Set before the connection-string test, so the field changes even when no second
                // database exists.
                secondDbBlockEntered = true;
                if (FrmMDI.OnlineServerDbConnection1 != "")
                {
                    // Unlike the first database, this delete has no try of its own. A failed
                    // delete jumps to the catch below and skips the second insert and its local
                    // mark.
                    DeleteExistingData2("delete from SeizedGoods where firno = '" + item.FIRNo?.Replace("'", "''") + "' and MudNo = '" + item.MudNo?.Replace("'", "''") + "' ");
                   // Set after the delete and before the insert, so the local mark that follows
                   // sets IsSync3.
                   CurrentOnlineDb = 2;
                    var conn = new SqlConnection(FrmMDI.OnlineServerDbConnection1);
                    var cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.Text;
                    if (item.IsSync3 == false)
                    {
                        cmd.CommandText =
                            "INSERT INTO SeizedGoods (EntryTypeId,MudNo, FIRNo, SeizedDate, EntryPerson, IOName, UnderSectionOne, CaseTypeOne, UnderSectionTwo, CaseTypeTwo, UnderSectionThree, CaseTypeThree, Description, Status, Court, DestOrderDate, DestDate, CaseProperty, Head, Location, Year, IsCaseDecided, CaseDecidedDate, Owner, CctnsSlNoOrGDNo, Banam, IsSync, IsSync3, IsDelete, CreateDate, CreateUser, ModifyDate, ModifyUser,PoliceStation,Cash,Gold,AntiqueItem) VALUES (@EntryTypeId,@MudNo, @FIRNo, @SeizedDate, @EntryPerson, @IOName, @UnderSectionOne, @CaseTypeOne, @UnderSectionTwo, @CaseTypeTwo, @UnderSectionThree, @CaseTypeThree, @Description, @Status, @Court, @DestOrderDate, @DestDate, @CaseProperty, @Head, @Location, @Year, @IsCaseDecided, @CaseDecidedDate, @Owner, @CctnsSlNoOrGDNo, @Banam, @IsSync, @IsSync3, @IsDelete, @CreateDate, @CreateUser, @ModifyDate, @ModifyUser,@PoliceStation, @cash,@Gold,@AntiqueItem)";
                        cmd.Parameters.AddWithValue("@EntryTypeId", item.EntryTypeId);
                        cmd.Parameters.AddWithValue("@MudNo", item.MudNo);
                        cmd.Parameters.AddWithValue("@FIRNo", item.FIRNo);
                        cmd.Parameters.AddWithValue("@SeizedDate", Convert.ToDateTime(item.SeizedDate));
                        cmd.Parameters.AddWithValue("@EntryPerson", item.EntryPerson);
                        cmd.Parameters.AddWithValue("@IOName", item.IOName);
                        cmd.Parameters.AddWithValue("@UnderSectionOne", item.UnderSectionOne);
                        cmd.Parameters.AddWithValue("@CaseTypeOne", item.CaseTypeOne);
                        cmd.Parameters.AddWithValue("@UnderSectionTwo", item.UnderSectionTwo);
                        cmd.Parameters.AddWithValue("@CaseTypeTwo", item.CaseTypeTwo);
                        cmd.Parameters.AddWithValue("@UnderSectionThree", item.UnderSectionThree);
                        cmd.Parameters.AddWithValue("@CaseTypeThree", item.CaseTypeThree);
                        cmd.Parameters.AddWithValue("@Description", item.Description);
                        cmd.Parameters.AddWithValue("@Status", item.Status);
                        cmd.Parameters.AddWithValue("@Court", item.Court);
                        cmd.Parameters.AddWithValue("@DestOrderDate", item.DestOrderDate);
                        cmd.Parameters.AddWithValue("@DestDate", item.DestDate);
                        cmd.Parameters.AddWithValue("@CaseProperty", item.CaseProperty);
                        cmd.Parameters.AddWithValue("@Head", item.Head);
                        cmd.Parameters.AddWithValue("@Location", item.Location);
                        cmd.Parameters.AddWithValue("@Year", item.Year);
                        cmd.Parameters.AddWithValue("@IsCaseDecided", item.IsCaseDecided);
                        cmd.Parameters.AddWithValue("@CaseDecidedDate", item.CaseDecidedDate);
                        cmd.Parameters.AddWithValue("@Owner", item.Owner);
                        cmd.Parameters.AddWithValue("@CctnsSlNoOrGDNo", item.CctnsSlNoOrGDNo);
                        cmd.Parameters.AddWithValue("@Banam", item.Banam);
                        cmd.Parameters.AddWithValue("@IsSync", 1);
                        cmd.Parameters.AddWithValue("@IsSync3", 1);
                        cmd.Parameters.AddWithValue("@IsDelete", item.IsDelete);
                        cmd.Parameters.AddWithValue("@CreateDate", Convert.ToDateTime(item.CreateDate));
                        cmd.Parameters.AddWithValue("@CreateUser", item.CreateUser);
                        cmd.Parameters.AddWithValue("@ModifyDate", Convert.ToDateTime(item.ModifyDate));
                        cmd.Parameters.AddWithValue("@ModifyUser", item.ModifyUser);
                        cmd.Parameters.AddWithValue("@PoliceStation", item.PoliceStation);
                        cmd.Parameters.AddWithValue("@Cash", item.cash);
                        cmd.Parameters.AddWithValue("@Gold", item.Gold);
                        cmd.Parameters.AddWithValue("@AntiqueItem", item.AntiqueItem);
                        conn.Open();
                        var rowsAffected = cmd.ExecuteNonQuery();
                        conn.Close();

                        if (rowsAffected > 0)
                        {
                            // CurrentOnlineDb is 2 here, so the local mark sets IsSync3.
                            UpdateSeizedGoodsIntoOfflineServer(item);
                        }


                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }

        /// <summary>
        /// Sets IsSync=1 first, then IsSync2 or IsSync3 according to CurrentOnlineDb. With any
        /// other value, the IsSync=1 update runs a second time.
        /// </summary>
        private void UpdateSeizedGoodsIntoOfflineServer(SeizedGoodsVM item)
        {
            try
            {
                SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                // The text is set before the connection opens, and both updates then run on that
                // one connection.
                cmd.CommandText = "Update SeizedGoods set IsSync=1 where Id =" + item.Id;
                conn.Open();

                cmd.ExecuteNonQuery();
                if (CurrentOnlineDb == 1)
                {
                    cmd.CommandText = "Update SeizedGoods set IsSync2=1 where Id =" + item.Id;
                }
                else if (CurrentOnlineDb == 2)
                {
                    cmd.CommandText = "Update SeizedGoods set IsSync3=1 where Id =" + item.Id;
                }
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region SeizedGoodsRelease

        public bool GoodsReleaseSync()
        {
            try
            {
                var conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                var cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "select * from GoodsRelease where IsSync=0";

                var dt = new DataTable();
                conn.Open();
                cmd.ExecuteNonQuery();
                var da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                conn.Close();

                var list = new List<GoodsReleaseVM>();

                // Direct casts throw for a NULL Id, IsSeizedGoods, EntryId, ReleaseDate,
                // ReleaseTime, IsDelete, CreateDate, CreateUser, ModifyDate or ModifyUser, which
                // ends GoodsReleaseSync with false before any row is pushed. NULL text becomes an
                // empty string, and NULL sync flags become false.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    GoodsReleaseVM releaseVm = new GoodsReleaseVM
                    {
                        Id = ((int)dt.Rows[i]["Id"]),
                        IsSeizedGoods = ((bool)dt.Rows[i]["IsSeizedGoods"]),
                        EntryId = ((int)dt.Rows[i]["EntryId"]),
                        ReleaseDate = ((DateTime)dt.Rows[i]["ReleaseDate"]),
                        ReleaseTime = ((TimeSpan)dt.Rows[i]["ReleaseTime"]),
                        ReceiverName = dt.Rows[i]["ReceiverName"].ToString(),
                        ReceiverFatherName = dt.Rows[i]["ReceiverFatherName"].ToString(),
                        ReceiverAddress = dt.Rows[i]["ReceiverAddress"].ToString(),
                        ReceiverMobile = dt.Rows[i]["ReceiverMobile"].ToString(),
                        ReleaseItems = dt.Rows[i]["ReleaseItems"].ToString(),
                        
                        IsDelete = ((bool)dt.Rows[i]["IsDelete"]),
                        IsSync = dt.Rows[i]["IsSync"] != DBNull.Value && (bool)dt.Rows[i]["IsSync"],
                        IsSync2 = dt.Rows[i]["IsSync2"] != DBNull.Value && (bool)dt.Rows[i]["IsSync2"],
                        IsSync3 = dt.Rows[i]["IsSync3"] != DBNull.Value && (bool)dt.Rows[i]["IsSync3"],
                        CreateDate = ((DateTime)dt.Rows[i]["CreateDate"]),
                        CreateUser = ((int)dt.Rows[i]["CreateUser"]),
                        ModifyDate = ((DateTime)dt.Rows[i]["ModifyDate"]),
                        ModifyUser = ((int)dt.Rows[i]["ModifyUser"]),
                        PoliceStation = dt.Rows[i]["PoliceStation"].ToString()
                    };
                    list.Add(releaseVm);
                }

                foreach (var item in list)
                {
                    UpdateGoodsReleaseIntoOnlineServer(item);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Pushes one release record to each configured online database, deleting online rows with
        /// the same EntryId and IsSeizedGoods first. Example: EntryId 7 with IsSeizedGoods true
        /// deletes where EntryId = '7' and IsSeizedGoods = '1'. Each database has its own try
        /// block.
        /// </summary>
        private void UpdateGoodsReleaseIntoOnlineServer(GoodsReleaseVM item)
        {
            try
            {
                // An empty first connection string skips the delete, the insert and the local mark
                // for this database.
                if (FrmMDI.OnlineServerDbConnection != "")
                {
                    // Removes every release row with this EntryId and IsSeizedGoods from the first
                    // online database, not only an earlier copy of this release. The delete has no
                    // try of its own, so a failure skips the insert.
                    DeleteExistingData1("delete from GoodsRelease where EntryId = '" + item.EntryId.ToString() + "' and IsSeizedGoods = '" + Convert.ToInt32(item.IsSeizedGoods) + "'");
                    // Set only after the delete has succeeded and before the insert, so the local
                    // mark that follows sets IsSync2.
                    CurrentOnlineDb = 1;
                    // Only a record whose local IsSync2 is still false is inserted into the first
                    // database.
                    if (item.IsSync2 == false)
                    {
                        var conn = new SqlConnection(FrmMDI.OnlineServerDbConnection);
                        var cmd = conn.CreateCommand();
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText =
                            "INSERT INTO GoodsRelease (IsSeizedGoods,EntryId,ReleaseDate,ReleaseTime,ReceiverName,ReceiverFatherName,ReceiverAddress,ReceiverMobile,ReleaseItems,IsSync,IsSync2,IsDelete,CreateDate,CreateUser,ModifyDate,ModifyUser,PoliceStation) VALUES (@IsSeizedGoods,@EntryId,@ReleaseDate,@ReleaseTime,@ReceiverName,@ReceiverFatherName,@ReceiverAddress,@ReceiverMobile,@ReleaseItems,@IsSync,@IsSync2,@IsDelete,@CreateDate,@CreateUser,@ModifyDate,@ModifyUser,@PoliceStation)";
                        cmd.Parameters.AddWithValue("@IsSeizedGoods", item.IsSeizedGoods);
                        cmd.Parameters.AddWithValue("@EntryId", item.EntryId);
                        cmd.Parameters.AddWithValue("@ReleaseDate", item.ReleaseDate);
                        cmd.Parameters.AddWithValue("@ReleaseTime", item.ReleaseTime);
                        cmd.Parameters.AddWithValue("@ReceiverName", item.ReceiverName);
                        cmd.Parameters.AddWithValue("@ReceiverFatherName", item.ReceiverFatherName);
                        cmd.Parameters.AddWithValue("@ReceiverAddress", item.ReceiverAddress);
                        cmd.Parameters.AddWithValue("@ReceiverMobile", item.ReceiverMobile);
                        cmd.Parameters.AddWithValue("@ReleaseItems", item.ReleaseItems);
                        cmd.Parameters.AddWithValue("@IsSync", 1);
                        cmd.Parameters.AddWithValue("@IsSync2", 1);
                        cmd.Parameters.AddWithValue("@IsDelete", item.IsDelete);
                        cmd.Parameters.AddWithValue("@CreateDate", item.CreateDate);
                        cmd.Parameters.AddWithValue("@CreateUser", item.CreateUser);
                        cmd.Parameters.AddWithValue("@ModifyDate", item.ModifyDate);
                        cmd.Parameters.AddWithValue("@ModifyUser", item.ModifyUser);
                        cmd.Parameters.AddWithValue("@PoliceStation", item.PoliceStation);
                        conn.Open();
                        var rowsAffected = cmd.ExecuteNonQuery();
                         conn.Close();

                        // CurrentOnlineDb is 1 here, so the local mark sets IsSync2.
                        if (rowsAffected > 0)
                        {
                            UpdateGoodsReleaseIntoOfflineServer(item);
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            try
            {
                // Set before the connection-string test, so the field changes even when no second
                // database exists.
                secondDbBlockEntered = true;
                if (FrmMDI.OnlineServerDbConnection1 != "")
                {
                    // Removes every release row with this EntryId and IsSeizedGoods from the second
                    // online database. A failure skips the insert there.
                    DeleteExistingData2("delete from GoodsRelease where EntryId = '" + item.EntryId.ToString() + "' and IsSeizedGoods = '" + Convert.ToInt32(item.IsSeizedGoods) + "'");
                    // Set after the delete and before the insert, so the local mark that follows
                    // sets IsSync3.
                    CurrentOnlineDb = 2;
                    // Only a record whose local IsSync3 is still false is inserted into the second
                    // database.
                    if (item.IsSync3 == false)
                    {
                        var conn = new SqlConnection(FrmMDI.OnlineServerDbConnection1);
                        var cmd = conn.CreateCommand();
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText =
                            "INSERT INTO GoodsRelease (IsSeizedGoods,EntryId,ReleaseDate,ReleaseTime,ReceiverName,ReceiverFatherName,ReceiverAddress,ReceiverMobile,ReleaseItems,IsSync,IsSync3,IsDelete,CreateDate,CreateUser,ModifyDate,ModifyUser,PoliceStation) VALUES (@IsSeizedGoods,@EntryId,@ReleaseDate,@ReleaseTime,@ReceiverName,@ReceiverFatherName,@ReceiverAddress,@ReceiverMobile,@ReleaseItems,@IsSync,@IsSync3,@IsDelete,@CreateDate,@CreateUser,@ModifyDate,@ModifyUser,@PoliceStation)";
                        cmd.Parameters.AddWithValue("@IsSeizedGoods", item.IsSeizedGoods);
                        cmd.Parameters.AddWithValue("@EntryId", item.EntryId);
                        cmd.Parameters.AddWithValue("@ReleaseDate", item.ReleaseDate);
                        cmd.Parameters.AddWithValue("@ReleaseTime", item.ReleaseTime);
                        cmd.Parameters.AddWithValue("@ReceiverName", item.ReceiverName);
                        cmd.Parameters.AddWithValue("@ReceiverFatherName", item.ReceiverFatherName);
                        cmd.Parameters.AddWithValue("@ReceiverAddress", item.ReceiverAddress);
                        cmd.Parameters.AddWithValue("@ReceiverMobile", item.ReceiverMobile);
                        cmd.Parameters.AddWithValue("@ReleaseItems", item.ReleaseItems);
                        cmd.Parameters.AddWithValue("@IsSync", 1);
                        cmd.Parameters.AddWithValue("@IsSync3", 1);
                        cmd.Parameters.AddWithValue("@IsDelete", item.IsDelete);
                        cmd.Parameters.AddWithValue("@CreateDate", item.CreateDate);
                        cmd.Parameters.AddWithValue("@CreateUser", item.CreateUser);
                        cmd.Parameters.AddWithValue("@ModifyDate", item.ModifyDate);
                        cmd.Parameters.AddWithValue("@ModifyUser", item.ModifyUser);
                        cmd.Parameters.AddWithValue("@PoliceStation", item.PoliceStation);
                        conn.Open();
                        var rowsAffected = cmd.ExecuteNonQuery();
                        conn.Close();

                        if (rowsAffected > 0)
                        {
                            // CurrentOnlineDb is 2 here, so the local mark sets IsSync3.
                            UpdateGoodsReleaseIntoOfflineServer(item);
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets IsSync=1 first, then IsSync2 or IsSync3 according to CurrentOnlineDb. With any
        /// other value, the IsSync=1 update runs a second time.
        /// </summary>
        private void UpdateGoodsReleaseIntoOfflineServer(GoodsReleaseVM item)
        {
            try
            {
                SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                conn.Open();
                // Example: Id 5 with CurrentOnlineDb 2 runs Update GoodsRelease set IsSync=1 where
                // Id =5, then Update GoodsRelease set IsSync3=1 where Id =5.
                cmd.CommandText = "Update GoodsRelease set IsSync=1 where Id =" + item.Id;
                cmd.ExecuteNonQuery();
                if (CurrentOnlineDb == 1)
                {
                    cmd.CommandText = "Update GoodsRelease set IsSync2=1 where Id =" + item.Id;
                }
                else if (CurrentOnlineDb == 2)
                {
                    cmd.CommandText = "Update GoodsRelease set IsSync3=1 where Id =" + item.Id;
                }

                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region BackupInfo

        /// <summary>
        /// Reads every BackupInfo row still at IsSync=0 and pushes each one. Returns false only
        /// when the read or the mapping throws, in which case no row is pushed.
        /// </summary>
        public bool BackUpInfSync()
        {
            try
            {
                SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "select * from BackupInfo where IsSync=0";
                DataTable dt = new DataTable();
                conn.Open();
                cmd.ExecuteNonQuery();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                conn.Close();
                List<BackupInfoVM> List = new List<BackupInfoVM>();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A NULL Id, BackupDate, CreateUser or IsSync throws on its cast and stops the
                    // table.
                    BackupInfoVM backupInfoVm = new BackupInfoVM()
                    {
                        Id = (int)dt.Rows[i]["Id"],
                        BackupDate = (DateTime)dt.Rows[i]["BackupDate"],
                        CreateUser = (int)dt.Rows[i]["CreateUser"],
                        IsSync = (bool)dt.Rows[i]["IsSync"],
                    };
                    List.Add(backupInfoVm);
                }

                foreach (var item in List)
                {
                    UpdateBackupInfoIntoOnlineServer(item);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Pushes one backup record to the first online database and, when configured, to the
        /// second one, in separate try blocks. The local IsSync becomes 1 or 2 through
        /// secondDbBlockEntered.
        /// </summary>
        private void UpdateBackupInfoIntoOnlineServer(BackupInfoVM item)
        {
            try
            {
                // There is no connection-string test here. A failed open or insert is caught and
                // shown, and the second block still runs.
                SqlConnection conn = new SqlConnection(FrmMDI.OnlineServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                // The values are written into the text as quoted literals instead of parameters.
                // Example: CreateUser 5 gives the values ('<date as yyyy-MM-dd>','5','1'). The
                // format keeps only the date part, so the time of day of the local BackupDate is
                // not sent.
                cmd.CommandText = "insert into BackupInfo(BackupDate,CreateUser,IsSync) values ('" + item.BackupDate.ToString("yyyy-MM-dd") + "','" + item.CreateUser.ToString() + "','" + 1 + "')";
                conn.Open();
                int rowsAffected = cmd.ExecuteNonQuery();
                conn.Close();

                if (rowsAffected > 0)
                {
                    UpdateBackupInfoIntoOfflineServer(item);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            try
            {
                if (FrmMDI.OnlineServerDbConnection1 != "")
                {
                    // Set before the connection opens, so it stays true even when this insert
                    // fails.
                    secondDbBlockEntered = true;
                    SqlConnection conn1 = new SqlConnection(FrmMDI.OnlineServerDbConnection1);
                    SqlCommand cmd1 = conn1.CreateCommand();
                    cmd1.CommandType = CommandType.Text;
                    // Same literal-built text as for the first database.
                    cmd1.CommandText = "insert into BackupInfo(BackupDate,CreateUser,IsSync) values ('" + item.BackupDate.ToString("yyyy-MM-dd") + "','" + item.CreateUser.ToString() + "','" + 1 + "')";
                    conn1.Open();
                    int rowsAffected = cmd1.ExecuteNonQuery();
                    conn1.Close();

                    if (rowsAffected > 0)
                    {
                        // When both databases succeed, the local row is written twice and ends at
                        // IsSync=2.
                        UpdateBackupInfoIntoOfflineServer(item);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes IsSync=2 when secondDbBlockEntered is true and 1 otherwise. Either value keeps
        /// the row out of the IsSync=0 selection.
        /// </summary>
        private void UpdateBackupInfoIntoOfflineServer(BackupInfoVM item)
        {
            try
            {
                SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                // Example: Id 9, after any second-database block has run on this instance, gives
                // Update BackupInfo Set IsSync=2 Where Id=9.
                if (secondDbBlockEntered == true)
                {
                    cmd.CommandText = "Update BackupInfo Set IsSync=2 Where Id=" + item.Id;
                }
                else
                {
                    cmd.CommandText = "Update BackupInfo Set IsSync=1 Where Id=" + item.Id;
                }
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region SystemConfiguration

        /// <summary>
        /// Reads every SystemConfiguration row still at IsSync=0 and pushes each one. Returns false
        /// only when the read or the mapping throws, in which case no row is pushed.
        /// </summary>
        public bool SystemConfigurationSync()
        {
            try
            {
                SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "select * from SystemConfiguration where IsSync=0";
                DataTable dt = new DataTable();
                conn.Open();
                cmd.ExecuteNonQuery();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                conn.Close();
                List<SystemConfigurationVM> List = new List<SystemConfigurationVM>();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A NULL Id, BarCodeSizeId, BarCodeColumnId or IsSync throws on its cast and
                    // stops the table. NULL text becomes an empty string.
                    SystemConfigurationVM SystemConfigurationVm = new SystemConfigurationVM()
                    {
                        Id = ((int)dt.Rows[i]["Id"]),
                        BarCodeSizeId = (int)dt.Rows[i]["BarCodeSizeId"],
                        BarCodeColumnId = (int)dt.Rows[i]["BarCodeColumnId"],
                        SuperEmailId = dt.Rows[i]["SuperEmailId"].ToString(),
                        EmailAppPassword = dt.Rows[i]["EmailAppPassword"].ToString(),
                        IsSync = (bool)dt.Rows[i]["IsSync"]
                    };
                    List.Add(SystemConfigurationVm);
                }
                foreach (var item in List)
                {
                    UpdateSystemConfigurationIntoOnlineServer(item);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Pushes one configuration row to each online database in separate try blocks, marking the
        /// local row after each insert that reports a row.
        /// </summary>
        private void UpdateSystemConfigurationIntoOnlineServer(SystemConfigurationVM item)
        {
            try
            {
                // There is no connection-string test here. A failure is caught and shown, and the
                // second block still runs.
                SqlConnection conn = new SqlConnection(FrmMDI.OnlineServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                // The local Id is not sent, so each push adds a new online row rather than
                // changing an existing one.
                cmd.CommandText = "insert into SystemConfiguration (BarCodeSizeId,BarCodeColumnId,SuperEmailId,EmailAppPassword,IsSync ) values (@BarCodeSizeId,@BarCodeColumnId,@SuperEmailId,@EmailAppPassword,@IsSync)";
                cmd.Parameters.AddWithValue("@BarCodeSizeId", item.BarCodeSizeId);
                cmd.Parameters.AddWithValue("@BarCodeColumnId", item.BarCodeColumnId);
                cmd.Parameters.AddWithValue("@SuperEmailId", item.SuperEmailId);
                cmd.Parameters.AddWithValue("@EmailAppPassword", item.EmailAppPassword);
                cmd.Parameters.AddWithValue("@IsSync", 1);
                conn.Open();
                int rowsAffected = cmd.ExecuteNonQuery();
                conn.Close();

                if (rowsAffected > 0)
                {
                    UpdateSystemConfigurationIntoOfflineServer(item);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            try
            {
                if (FrmMDI.OnlineServerDbConnection1 != "")
                {
                    // Set before the connection opens, so it stays true even when this insert
                    // fails.
                    secondDbBlockEntered = true;
                    SqlConnection conn1 = new SqlConnection(FrmMDI.OnlineServerDbConnection1);
                    SqlCommand cmd1 = conn1.CreateCommand();
                    cmd1.CommandType = CommandType.Text;
                    cmd1.CommandText = "insert into SystemConfiguration (BarCodeSizeId,BarCodeColumnId,SuperEmailId,EmailAppPassword,IsSync ) values (@BarCodeSizeId,@BarCodeColumnId,@SuperEmailId,@EmailAppPassword,@IsSync)";
                    cmd1.Parameters.AddWithValue("@BarCodeSizeId", item.BarCodeSizeId);
                    cmd1.Parameters.AddWithValue("@BarCodeColumnId", item.BarCodeColumnId);
                    cmd1.Parameters.AddWithValue("@SuperEmailId", item.SuperEmailId);
                    cmd1.Parameters.AddWithValue("@EmailAppPassword", item.EmailAppPassword);
                    cmd1.Parameters.AddWithValue("@IsSync", 1);
                    conn1.Open();
                    int rowsAffected = cmd1.ExecuteNonQuery();
                    conn1.Close();

                    if (rowsAffected > 0)
                    {
                        // When both databases succeed, the local row is written twice and ends at
                        // IsSync=2.
                        UpdateSystemConfigurationIntoOfflineServer(item);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes IsSync=2 when secondDbBlockEntered is true and 1 otherwise.
        /// </summary>
        private void UpdateSystemConfigurationIntoOfflineServer(SystemConfigurationVM item)
        {
            try
            {
                SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                // Example: Id 1, with the flag still false on a fresh instance, gives Update
                // SystemConfiguration Set IsSync=1 Where Id=1.
                if (secondDbBlockEntered == true)
                {
                    cmd.CommandText = "Update SystemConfiguration Set IsSync=2 Where Id=" + item.Id;
                }
                else
                {
                    cmd.CommandText = "Update SystemConfiguration Set IsSync=1 Where Id=" + item.Id;
                }
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Summon
        /// <summary>
        /// Reads every Summon row still at IsSync=0 and pushes each one to the online databases.
        /// Returns false only when the read or the mapping throws, in which case no row is pushed.
        /// </summary>
        public bool SummonSync()
        {
            try
            {
                SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "Select * From Summon Where IsSync=0";
                DataTable dt = new DataTable();
                conn.Open();
                cmd.ExecuteNonQuery();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                conn.Close();
                var List = new List<SummonVM>();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The nullable casts unbox the cell directly, and unboxing DBNull.Value to any
                    // nullable type throws. A NULL Id, IsSeizedGoods, EntryId, PastDay,
                    // UptoReleaseDay, SummonDate, SummonTime, CreateDate or ModifyDate therefore
                    // stops the table, as does a NULL IsDelete, CreateUser or ModifyUser. Only the
                    // three sync flags turn NULL into false.
                    SummonVM Vm = new SummonVM
                    {
                        Id = ((int?)dt.Rows[i]["Id"]),
                        IsSeizedGoods = ((bool?)dt.Rows[i]["IsSeizedGoods"]),
                        EntryId = ((int?)dt.Rows[i]["EntryId"]),
                        CCTNSSlNoOrGDNo = dt.Rows[i]["CCTNSSlNoOrGDNo"].ToString(),
                        UnderSection = dt.Rows[i]["UnderSection"].ToString(),
                        StationName = dt.Rows[i]["StationName"].ToString(),
                        OwnerName = dt.Rows[i]["OwnerName"].ToString(),
                        OwnerFatherName = dt.Rows[i]["OwnerFatherName"].ToString(),
                        OwnerAddress = dt.Rows[i]["OwnerAddress"].ToString(),
                        GoodsRegistrationNo = dt.Rows[i]["GoodsRegistrationNo"].ToString(),
                        Place = dt.Rows[i]["Place"].ToString(),
                        PastDay = ((int?)dt.Rows[i]["PastDay"]),
                        UptoReleaseDay = ((int?)dt.Rows[i]["UptoReleaseDay"]),
                        FirstMessage = dt.Rows[i]["FirstMessage"].ToString(),
                        SecondMessage = dt.Rows[i]["SecondMessage"].ToString(),
                        SummonDate = ((DateTime?)dt.Rows[i]["SummonDate"]),
                        IsSync = dt.Rows[i]["IsSync"] != DBNull.Value && (bool)dt.Rows[i]["IsSync"],
                        IsSync2 = dt.Rows[i]["IsSync2"] != DBNull.Value && (bool)dt.Rows[i]["IsSync2"],
                        IsSync3 = dt.Rows[i]["IsSync3"] != DBNull.Value && (bool)dt.Rows[i]["IsSync3"],
                        IsDelete = ((bool)dt.Rows[i]["IsDelete"]),
                        SummonTime = ((TimeSpan?)dt.Rows[i]["SummonTime"]),
                        CreateDate = ((DateTime?)dt.Rows[i]["CreateDate"]),
                        CreateUser = ((int)dt.Rows[i]["CreateUser"]),
                        ModifyDate = ((DateTime?)dt.Rows[i]["ModifyDate"]),
                        ModifyUser = ((int)dt.Rows[i]["ModifyUser"])
                    };
                    List.Add(Vm);
                }

                foreach (var item in List)
                {
                    UpdateSummonIntoOnlineServer(item);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Pushes one summon to each configured online database in separate try blocks. No online
        /// delete runs first, so every successful push adds a row.
        /// </summary>
        private void UpdateSummonIntoOnlineServer(SummonVM item)
        {
            try
            {
                // An empty first connection string skips this block and leaves CurrentOnlineDb
                // unchanged.
                if (FrmMDI.OnlineServerDbConnection != "")
                {
                    // Set before the insert so the local mark that follows sets IsSync2.
                    CurrentOnlineDb = 1;
                    // Only a summon whose local IsSync2 is still false is inserted into the first
                    // database.
                    if (item.IsSync2 == false)
                    {
                        var conn = new SqlConnection(FrmMDI.OnlineServerDbConnection);
                        var cmd = conn.CreateCommand();
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText =
                            "INSERT INTO Summon(IsSeizedGoods,EntryId,CCTNSSlNoOrGDNo,UnderSection,StationName,OwnerName,OwnerFatherName,OwnerAddress,GoodsRegistrationNo,Place,PastDay,UptoReleaseDay,FirstMessage,SecondMessage,SummonDate,SummonTime,IsSync,IsSync2,IsDelete,CreateDate,CreateUser,ModifyUser,ModifyDate) VALUES (@IsSeizedGoods,@EntryId,@CCTNSSlNoOrGDNo,@UnderSection,@StationName,@OwnerName,@OwnerFatherName,@OwnerAddress,@GoodsRegistrationNo,@Place,@PastDay,@UptoReleaseDay,@FirstMessage,@SecondMessage,@SummonDate,@SummonTime,@IsSync,@IsSync2,@IsDelete,@CreateDate,@CreateUser,@ModifyUser,@ModifyDate)";
                        cmd.Parameters.AddWithValue("@IsSeizedGoods", item.IsSeizedGoods);
                        cmd.Parameters.AddWithValue("@EntryId", item.EntryId);
                        cmd.Parameters.AddWithValue("@CCTNSSlNoOrGDNo", item.CCTNSSlNoOrGDNo);
                        cmd.Parameters.AddWithValue("@UnderSection", item.UnderSection);
                        cmd.Parameters.AddWithValue("@StationName", item.StationName);
                        cmd.Parameters.AddWithValue("@OwnerName", item.OwnerName);
                        cmd.Parameters.AddWithValue("@OwnerFatherName", item.OwnerFatherName);
                        cmd.Parameters.AddWithValue("@OwnerAddress", item.OwnerAddress);
                        cmd.Parameters.AddWithValue("@GoodsRegistrationNo", item.GoodsRegistrationNo);
                        cmd.Parameters.AddWithValue("@Place", item.Place);
                        cmd.Parameters.AddWithValue("@PastDay", item.PastDay);
                        cmd.Parameters.AddWithValue("@UptoReleaseDay", item.UptoReleaseDay);
                        cmd.Parameters.AddWithValue("@FirstMessage", item.FirstMessage);
                        cmd.Parameters.AddWithValue("@SecondMessage", item.SecondMessage);
                        cmd.Parameters.AddWithValue("@SummonDate", item.SummonDate);
                        cmd.Parameters.AddWithValue("@SummonTime", item.SummonTime);
                        cmd.Parameters.AddWithValue("@IsSync", 1);
                        cmd.Parameters.AddWithValue("@IsSync2", 1);
                        cmd.Parameters.AddWithValue("@IsDelete", item.IsDelete);
                        cmd.Parameters.AddWithValue("@CreateDate", item.CreateDate);
                        cmd.Parameters.AddWithValue("@CreateUser", item.CreateUser);
                        cmd.Parameters.AddWithValue("@ModifyDate", item.ModifyDate);
                        cmd.Parameters.AddWithValue("@ModifyUser", item.ModifyUser);
                        conn.Open();
                        var rowsAffected = cmd.ExecuteNonQuery();
                        conn.Close();

                        if (rowsAffected > 0)
                        {
                            // CurrentOnlineDb is 1 here, so the local mark sets IsSync2.
                            UpdateSummonIntoOfflineServer(item);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            try
            {
                if (FrmMDI. OnlineServerDbConnection1 != "")
                {
                    // Unlike EntryType, SeizedVehicle, SeizedGoodsMovement, SeizedGoods and
                    // GoodsRelease, both fields are set inside the connection-string test here, so
                    // they change only when a second database is configured.
                    secondDbBlockEntered = true;
                    CurrentOnlineDb = 2;
                    // Only a summon whose local IsSync3 is still false is inserted into the second
                    // database.
                    if (item.IsSync3 == false)
                    {
                        var conn = new SqlConnection(FrmMDI.OnlineServerDbConnection1);
                        var cmd = conn.CreateCommand();                    
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText =
                            "INSERT INTO Summon(IsSeizedGoods,EntryId,CCTNSSlNoOrGDNo,UnderSection,StationName,OwnerName,OwnerFatherName,OwnerAddress,GoodsRegistrationNo,Place,PastDay,UptoReleaseDay,FirstMessage,SecondMessage,SummonDate,SummonTime,IsSync,IsSync3,IsDelete,CreateDate,CreateUser,ModifyUser,ModifyDate) VALUES (@IsSeizedGoods,@EntryId,@CCTNSSlNoOrGDNo,@UnderSection,@StationName,@OwnerName,@OwnerFatherName,@OwnerAddress,@GoodsRegistrationNo,@Place,@PastDay,@UptoReleaseDay,@FirstMessage,@SecondMessage,@SummonDate,@SummonTime,@IsSync,@IsSync3,@IsDelete,@CreateDate,@CreateUser,@ModifyUser,@ModifyDate)";
                        cmd.Parameters.AddWithValue("@IsSeizedGoods", item.IsSeizedGoods);
                        cmd.Parameters.AddWithValue("@EntryId", item.EntryId);
                        cmd.Parameters.AddWithValue("@CCTNSSlNoOrGDNo", item.CCTNSSlNoOrGDNo);
                        cmd.Parameters.AddWithValue("@UnderSection", item.UnderSection);
                        cmd.Parameters.AddWithValue("@StationName", item.StationName);
                        cmd.Parameters.AddWithValue("@OwnerName", item.OwnerName);
                        cmd.Parameters.AddWithValue("@OwnerFatherName", item.OwnerFatherName);
                        cmd.Parameters.AddWithValue("@OwnerAddress", item.OwnerAddress);
                        cmd.Parameters.AddWithValue("@GoodsRegistrationNo", item.GoodsRegistrationNo);
                        cmd.Parameters.AddWithValue("@Place", item.Place);
                        cmd.Parameters.AddWithValue("@PastDay", item.PastDay);
                        cmd.Parameters.AddWithValue("@UptoReleaseDay", item.UptoReleaseDay);
                        cmd.Parameters.AddWithValue("@FirstMessage", item.FirstMessage);
                        cmd.Parameters.AddWithValue("@SecondMessage", item.SecondMessage);
                        cmd.Parameters.AddWithValue("@SummonDate", item.SummonDate);
                        cmd.Parameters.AddWithValue("@SummonTime", item.SummonTime);
                        cmd.Parameters.AddWithValue("@IsSync", 1);
                        cmd.Parameters.AddWithValue("@IsSync3", 1);
                        cmd.Parameters.AddWithValue("@IsDelete", item.IsDelete);
                        cmd.Parameters.AddWithValue("@CreateDate", item.CreateDate);
                        cmd.Parameters.AddWithValue("@CreateUser", item.CreateUser);
                        cmd.Parameters.AddWithValue("@ModifyDate", item.ModifyDate);
                        cmd.Parameters.AddWithValue("@ModifyUser", item.ModifyUser);
                        conn.Open();
                        var rowsAffected = cmd.ExecuteNonQuery();
                        conn.Close();

                        if (rowsAffected > 0)
                        {
                            // CurrentOnlineDb is 2 here, so the local mark sets IsSync3.
                            UpdateSummonIntoOfflineServer(item);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Sets IsSync=1 first, then IsSync2 or IsSync3 according to CurrentOnlineDb. With any
        /// other value, the IsSync=1 update runs a second time.
        /// </summary>
        private void UpdateSummonIntoOfflineServer(SummonVM item)
        {
            try
            {
                SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                conn.Open();
                // Example: Id 4 with CurrentOnlineDb 1 runs Update Summon set IsSync=1 where Id
                // =4, then Update Summon set IsSync2=1 where Id =4.
                cmd.CommandText = "Update Summon set IsSync=1 where Id =" + item.Id;
                cmd.ExecuteNonQuery();
                if (CurrentOnlineDb == 1)
                {
                    cmd.CommandText = "Update Summon set IsSync2=1 where Id =" + item.Id;
                }
                else if (CurrentOnlineDb == 2)
                {
                    cmd.CommandText = "Update Summon set IsSync3=1 where Id =" + item.Id;
                }
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region SeizedCash
        /// <summary>
        /// Reads SeizedCash rows and inserts each into every configured online database, marking
        /// the local IsSync as 1 or 2 through secondDbBlockEntered.
        /// </summary>
        public bool SeizedCashSync()
        {
            try
            {
                SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                // Unlike the other tables, this query also picks up rows whose IsSync is NULL. The
                // mapping below turns that NULL into false.
                cmd.CommandText = "Select * From SeizedCash Where IsSync=0 or IsSync is null ";
                DataTable dt = new DataTable();
                conn.Open();
                cmd.ExecuteNonQuery();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                conn.Close();
                var List = new List<SeizedCashVM>();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The (string) and (int) casts throw on NULL, so any NULL FIRNo, MudNo, count,
                    // total, type, serial number, TotalNotes, TotalAmount, Remarks, IsDelete,
                    // CreateUser, ModifyUser or PoliceStation stops the table. IsDelete is read as
                    // an int here, not a bool.
                    SeizedCashVM Vm = new SeizedCashVM
                    {
                        Id = ((int?)dt.Rows[i]["Id"]),
                        FIRNo = (string)dt.Rows[i]["FIRNo"],
                        MudNo = (string)dt.Rows[i]["MudNo"],
                        NoOfNotes_2000 = (int)dt.Rows[i]["NoOfNotes_2000"],
                        NoOfNotes_500 = (int)dt.Rows[i]["NoOfNotes_500"],
                        NoOfNotes_200 = (int)dt.Rows[i]["NoOfNotes_200"],
                        NoOfNotes_100 = (int)dt.Rows[i]["NoOfNotes_100"],
                        NoOfNotes_50 = (int)dt.Rows[i]["NoOfNotes_50"],
                        NoOfNotes_20 = (int)dt.Rows[i]["NoOfNotes_20"],
                        NoOfNotes_10 = (int)dt.Rows[i]["NoOfNotes_10"],
                        NoOfNotes_5 = (int)dt.Rows[i]["NoOfNotes_5"],
                        NoOfNotes_2 = (int)dt.Rows[i]["NoOfNotes_2"],
                        NoOfNotes_1 = (int)dt.Rows[i]["NoOfNotes_1"],
                        TotalOf_2000 = (int)dt.Rows[i]["TotalOf_2000"],
                        TotalOf_500 = (int)dt.Rows[i]["TotalOf_500"],
                        TotalOf_200 = (int)dt.Rows[i]["TotalOf_200"],
                        TotalOf_100 = (int)dt.Rows[i]["TotalOf_100"],
                        TotalOf_50 = (int)dt.Rows[i]["TotalOf_50"],
                        TotalOf_20 = (int)dt.Rows[i]["TotalOf_20"],
                        TotalOf_10 = (int)dt.Rows[i]["TotalOf_10"],
                        TotalOf_5 = (int)dt.Rows[i]["TotalOf_5"],
                        TotalOf_2 = (int)dt.Rows[i]["TotalOf_2"],
                        TotalOf_1 = (int)dt.Rows[i]["TotalOf_1"],
                        Type2000 = (int)dt.Rows[i]["Type2000"],
                        Type500 = (int)dt.Rows[i]["Type500"],
                        Type200 = (int)dt.Rows[i]["Type200"],
                        Type100 = (int)dt.Rows[i]["Type100"],
                        Type50 = (int)dt.Rows[i]["Type50"],
                        Type20 = (int)dt.Rows[i]["Type20"],
                        Type10 = (int)dt.Rows[i]["Type10"],
                        Type5 = (int)dt.Rows[i]["Type5"],
                        Type2 = (int)dt.Rows[i]["Type2"],
                        Type1 = (int)dt.Rows[i]["Type1"],
                        SerialNo_2000 = (string)dt.Rows[i]["SerialNo_2000"],
                        SerialNo_500 = (string)dt.Rows[i]["SerialNo_500"],
                        SerialNo_200 = (string)dt.Rows[i]["SerialNo_200"],
                        SerialNo_100 = (string)dt.Rows[i]["SerialNo_100"],
                        SerialNo_10 = (string)dt.Rows[i]["SerialNo_10"],
                        SerialNo_50 = (string)dt.Rows[i]["SerialNo_50"],
                        SerialNo_20 = (string)dt.Rows[i]["SerialNo_20"],
                        SerialNo_5 = (string)dt.Rows[i]["SerialNo_5"],
                        SerialNo_2 = (string)dt.Rows[i]["SerialNo_2"],
                        SerialNo_1 = (string)dt.Rows[i]["SerialNo_1"],
                        TotalNotes = (int)dt.Rows[i]["TotalNotes"],
                        TotalAmount = (int)dt.Rows[i]["TotalAmount"],
                        Remarks = (string)dt.Rows[i]["Remarks"],
                        IsDelete = (int)dt.Rows[i]["IsDelete"],
                        IsSync = dt.Rows[i]["IsSync"] != DBNull.Value && (bool)dt.Rows[i]["IsSync"],
                        CreateUser = (int)dt.Rows[i]["CreateUser"],
                        ModifyUser = (int)dt.Rows[i]["ModifyUser"],
                        PoliceStation = (string)dt.Rows[i]["PoliceStation"]
                    };
                    List.Add(Vm);
                }

                foreach (var item in List)
                {
                    UpdateSeizedCashIntoOnlineServer(item);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Pushes one cash record to the first online database and, when configured, to the second
        /// one, in separate try blocks. No online delete runs first.
        /// </summary>
        private void UpdateSeizedCashIntoOnlineServer(SeizedCashVM item)
        {
            try
            {
                // There is no connection-string test here. A failure is caught and shown, and the
                // second block still runs.
                SqlConnection conn = new SqlConnection(FrmMDI.OnlineServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                // The two empty-string literals at the end fill Createddate and ModifyDate, so no
                // date from the local row is sent. Parameters are matched by name, so the order in
                // which they are added below does not have to follow the column list.
                cmd.CommandText =
                   "INSERT INTO SeizedCash(FirNo,MudNo,NoOfNotes_2000,NoOfNotes_500,NoOfNotes_200,NoOfNotes_100,NoOfNotes_50,NoOfNotes_20,NoOfNotes_10,NoOfNotes_5,NoOfNotes_2,NoOfNotes_1,Type1,Type2,Type5,Type10,Type20,Type50,Type100,Type200,Type500,Type2000,TotalOf_1,TotalOf_2,TotalOf_5,TotalOf_10,TotalOf_20,TotalOf_50,TotalOf_100,TotalOf_200,TotalOf_500,TotalOf_2000,TotalNotes,TotalAmount,Remarks,IsSync,IsDelete,CreateUser,ModifyUser,PoliceStation,Createddate,ModifyDate) VALUES (@FirNo,@MudNo,@NoOfNotes_2000,@NoOfNotes_500,@NoOfNotes_200,@NoOfNotes_100,@NoOfNotes_50,@NoOfNotes_20,@NoOfNotes_10,@NoOfNotes_5,@NoOfNotes_2,@NoOfNotes_1,@Type1,@Type2,@Type5,@Type10,@Type20,@Type50,@Type100,@Type200,@Type500,@Type2000,@TotalOf_1,@TotalOf_2,@TotalOf_5,@TotalOf_10,@TotalOf_20,@TotalOf_50,@TotalOf_100,@TotalOf_200,@TotalOf_500,@TotalOf_2000,@TotalNotes,@TotalAmount,@Remarks,@IsSync,@IsDelete,@CreateUser,@ModifyUser,@PoliceStation,'','')";
                cmd.Parameters.AddWithValue("@FirNo", item.FIRNo);
                cmd.Parameters.AddWithValue("@MudNo", item.MudNo);
                cmd.Parameters.AddWithValue("@NoOfNotes_2000", item.NoOfNotes_2000);
                cmd.Parameters.AddWithValue("@NoOfNotes_500", item.NoOfNotes_500);
                cmd.Parameters.AddWithValue("@NoOfNotes_200", item.NoOfNotes_200);
                cmd.Parameters.AddWithValue("@NoOfNotes_100", item.NoOfNotes_100);
                cmd.Parameters.AddWithValue("@NoOfNotes_50", item.NoOfNotes_50);
                cmd.Parameters.AddWithValue("@NoOfNotes_20", item.NoOfNotes_20);
                cmd.Parameters.AddWithValue("@NoOfNotes_10", item.NoOfNotes_10);
                cmd.Parameters.AddWithValue("@NoOfNotes_5", item.NoOfNotes_5);
                cmd.Parameters.AddWithValue("@NoOfNotes_2", item.NoOfNotes_2);
                cmd.Parameters.AddWithValue("@NoOfNotes_1", item.NoOfNotes_1);
                cmd.Parameters.AddWithValue("@Type1", item.Type1);
                cmd.Parameters.AddWithValue("@Type2", item.Type2);
                cmd.Parameters.AddWithValue("@Type5", item.Type5);
                cmd.Parameters.AddWithValue("@Type10", item.Type10);
                cmd.Parameters.AddWithValue("@Type20", item.Type20);
                cmd.Parameters.AddWithValue("@Type50", item.Type50);
                cmd.Parameters.AddWithValue("@Type100", item.Type100);
                cmd.Parameters.AddWithValue("@Type200", item.Type200);
                cmd.Parameters.AddWithValue("@Type500", item.Type500);
                cmd.Parameters.AddWithValue("@Type2000", item.Type2000);
                cmd.Parameters.AddWithValue("@TotalNotes", item.TotalNotes);
                cmd.Parameters.AddWithValue("@TotalAmount", item.TotalAmount);
                cmd.Parameters.AddWithValue("@Remarks", item.Remarks);
                cmd.Parameters.AddWithValue("@TotalOf_1", item.TotalOf_1);
                cmd.Parameters.AddWithValue("@TotalOf_2", item.TotalOf_2);
                cmd.Parameters.AddWithValue("@TotalOf_5", item.TotalOf_5);
                cmd.Parameters.AddWithValue("@TotalOf_10", item.TotalOf_10);
                cmd.Parameters.AddWithValue("@TotalOf_20", item.TotalOf_20);
                cmd.Parameters.AddWithValue("@TotalOf_50", item.TotalOf_50);
                cmd.Parameters.AddWithValue("@TotalOf_100", item.TotalOf_100);
                cmd.Parameters.AddWithValue("@TotalOf_200", item.TotalOf_200);
                cmd.Parameters.AddWithValue("@TotalOf_500", item.TotalOf_500);
                cmd.Parameters.AddWithValue("@TotalOf_2000", item.TotalOf_2000);
                // These inserts send only IsSync as the mark, with no IsSync2 or IsSync3 column.
                cmd.Parameters.AddWithValue("@IsSync", 1);
                cmd.Parameters.AddWithValue("@IsDelete", item.IsDelete);
                cmd.Parameters.AddWithValue("@CreateUser", item.CreateUser);
                cmd.Parameters.AddWithValue("@ModifyUser", item.ModifyUser);
                cmd.Parameters.AddWithValue("@PoliceStation", item.PoliceStation);                
                conn.Open();
                int rowsAffected = cmd.ExecuteNonQuery();
                conn.Close();

                // The local mark becomes 1 or 2 depending on secondDbBlockEntered at this moment.
                if (rowsAffected > 0)
                {
                    UpdateSeizedCashIntoOfflineServer(item);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            try
            {
                if (FrmMDI.OnlineServerDbConnection1 != "")
                {
                    // Set before the connection opens, so it stays true even when this insert
                    // fails.
                    secondDbBlockEntered = true;
                    SqlConnection conn1 = new SqlConnection(FrmMDI.OnlineServerDbConnection1);
                    SqlCommand cmd1 = conn1.CreateCommand();
                    cmd1.CommandType = CommandType.Text;
                    cmd1.CommandText =
                        "INSERT INTO SeizedCash(FirNo,MudNo,NoOfNotes_2000,NoOfNotes_500,NoOfNotes_200,NoOfNotes_100,NoOfNotes_50,NoOfNotes_20,NoOfNotes_10,NoOfNotes_5,NoOfNotes_2,NoOfNotes_1,Type1,Type2,Type5,Type10,Type20,Type50,Type100,Type200,Type500,Type2000,TotalOf_1,TotalOf_2,TotalOf_5,TotalOf_10,TotalOf_20,TotalOf_50,TotalOf_100,TotalOf_200,TotalOf_500,TotalOf_2000,TotalNotes,TotalAmount,Remarks,IsSync,IsDelete,CreateUser,ModifyUser,PoliceStation,Createddate,ModifyDate) VALUES (@FirNo,@MudNo,@NoOfNotes_2000,@NoOfNotes_500,@NoOfNotes_200,@NoOfNotes_100,@NoOfNotes_50,@NoOfNotes_20,@NoOfNotes_10,@NoOfNotes_5,@NoOfNotes_2,@NoOfNotes_1,@Type1,@Type2,@Type5,@Type10,@Type20,@Type50,@Type100,@Type200,@Type500,@Type2000,@TotalOf_1,@TotalOf_2,@TotalOf_5,@TotalOf_10,@TotalOf_20,@TotalOf_50,@TotalOf_100,@TotalOf_200,@TotalOf_500,@TotalOf_2000,@TotalNotes,@TotalAmount,@Remarks,@IsSync,@IsDelete,@CreateUser,@ModifyUser,@PoliceStation,'','')";
                    cmd1.Parameters.AddWithValue("@FirNo", item.FIRNo);
                    cmd1.Parameters.AddWithValue("@MudNo", item.MudNo);
                    cmd1.Parameters.AddWithValue("@NoOfNotes_2000", item.NoOfNotes_2000);
                    cmd1.Parameters.AddWithValue("@NoOfNotes_500", item.NoOfNotes_500);
                    cmd1.Parameters.AddWithValue("@NoOfNotes_200", item.NoOfNotes_200);
                    cmd1.Parameters.AddWithValue("@NoOfNotes_100", item.NoOfNotes_100);
                    cmd1.Parameters.AddWithValue("@NoOfNotes_50", item.NoOfNotes_50);
                    cmd1.Parameters.AddWithValue("@NoOfNotes_20", item.NoOfNotes_20);
                    cmd1.Parameters.AddWithValue("@NoOfNotes_10", item.NoOfNotes_10);
                    cmd1.Parameters.AddWithValue("@NoOfNotes_5", item.NoOfNotes_5);
                    cmd1.Parameters.AddWithValue("@NoOfNotes_2", item.NoOfNotes_2);
                    cmd1.Parameters.AddWithValue("@NoOfNotes_1", item.NoOfNotes_1);
                    cmd1.Parameters.AddWithValue("@Type1", item.Type1);
                    cmd1.Parameters.AddWithValue("@Type2", item.Type2);
                    cmd1.Parameters.AddWithValue("@Type5", item.Type5);
                    cmd1.Parameters.AddWithValue("@Type10", item.Type10);
                    cmd1.Parameters.AddWithValue("@Type20", item.Type20);
                    cmd1.Parameters.AddWithValue("@Type50", item.Type50);
                    cmd1.Parameters.AddWithValue("@Type100", item.Type100);
                    cmd1.Parameters.AddWithValue("@Type200", item.Type200);
                    cmd1.Parameters.AddWithValue("@Type500", item.Type500);
                    cmd1.Parameters.AddWithValue("@Type2000", item.Type2000);
                    cmd1.Parameters.AddWithValue("@TotalNotes", item.TotalNotes);
                    cmd1.Parameters.AddWithValue("@TotalAmount", item.TotalAmount);
                    cmd1.Parameters.AddWithValue("@Remarks", item.Remarks);
                    cmd1.Parameters.AddWithValue("@TotalOf_1", item.TotalOf_1);
                    cmd1.Parameters.AddWithValue("@TotalOf_2", item.TotalOf_2);
                    cmd1.Parameters.AddWithValue("@TotalOf_5", item.TotalOf_5);
                    cmd1.Parameters.AddWithValue("@TotalOf_10", item.TotalOf_10);
                    cmd1.Parameters.AddWithValue("@TotalOf_20", item.TotalOf_20);
                    cmd1.Parameters.AddWithValue("@TotalOf_50", item.TotalOf_50);
                    cmd1.Parameters.AddWithValue("@TotalOf_100", item.TotalOf_100);
                    cmd1.Parameters.AddWithValue("@TotalOf_200", item.TotalOf_200);
                    cmd1.Parameters.AddWithValue("@TotalOf_500", item.TotalOf_500);
                    cmd1.Parameters.AddWithValue("@TotalOf_2000", item.TotalOf_2000);
                    cmd1.Parameters.AddWithValue("@IsSync", 1);
                    cmd1.Parameters.AddWithValue("@IsDelete", item.IsDelete);
                    cmd1.Parameters.AddWithValue("@CreateUser", item.CreateUser);
                    cmd1.Parameters.AddWithValue("@ModifyUser", item.ModifyUser);
                    cmd1.Parameters.AddWithValue("@PoliceStation", item.PoliceStation);
                    conn1.Open();
                    int rowsAffected = cmd1.ExecuteNonQuery();
                    conn1.Close();

                    if (rowsAffected > 0)
                    {
                        // When both databases succeed, the local row is written twice and ends at
                        // IsSync=2.
                        UpdateSeizedCashIntoOfflineServer(item);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes IsSync=2 when secondDbBlockEntered is true and 1 otherwise.
        /// </summary>
        private void UpdateSeizedCashIntoOfflineServer(SeizedCashVM item)
        {
            try
            {
                SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                // Example: Id 11, after any second-database block has run on this instance, gives
                // Update SeizedCash Set IsSync=2 Where Id=11.
                if (secondDbBlockEntered == true)
                {
                    cmd.CommandText = "Update SeizedCash Set IsSync=2 Where Id=" + item.Id;
                }
                else
                {
                    cmd.CommandText = "Update SeizedCash Set IsSync=1 Where Id=" + item.Id;
                }
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region SeizedGold
        /// <summary>
        /// Reads every SeizedGold row still at IsSync=0 and pushes each one. Returns false only
        /// when the read or the mapping throws, in which case no row is pushed.
        /// </summary>
        public bool SeizedGoldSync()
        {
            try
            {
                SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "Select * From SeizedGold Where IsSync=0";
                DataTable dt = new DataTable();
                conn.Open();
                cmd.ExecuteNonQuery();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                conn.Close();
                var List = new List<SeizedGoldVM>();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Direct casts throw on NULL for every column except PoliceStation, including
                    // IsSync. The gram weights, types and remarks are read as strings, the
                    // expected amounts as decimal, the two totals as long, and IsDelete as an int.
                    SeizedGoldVM Vm = new SeizedGoldVM
                    {
                        Id = ((int?)dt.Rows[i]["Id"]),
                        FIRNo = (string)dt.Rows[i]["FIRNo"],
                        MudNo = (string)dt.Rows[i]["MudNo"],
                        Ingm_24k = (string)dt.Rows[i]["Ingm_24k"],
                        Ingm_22k = (string)dt.Rows[i]["Ingm_22k"],
                        Ingm_18k = (string)dt.Rows[i]["Ingm_18k"],
                        Ingm_14k = (string)dt.Rows[i]["Ingm_14k"],
                        Ingm_9k = (string)dt.Rows[i]["Ingm_9k"],
                        ExpectedAmount_24k = (decimal)dt.Rows[i]["ExpectedAmount_24k"],
                        ExpectedAmount_22k = (decimal)dt.Rows[i]["ExpectedAmount_22k"],
                        ExpectedAmount_18k = (decimal)dt.Rows[i]["ExpectedAmount_18k"],
                        ExpectedAmount_14k = (decimal)dt.Rows[i]["ExpectedAmount_14k"],
                        ExpectedAmount_9k = (decimal)dt.Rows[i]["ExpectedAmount_9k"],
                        type_24 = (string)dt.Rows[i]["type_24"],
                        type_22 = (string)dt.Rows[i]["type_22"],
                        type_18 = (string)dt.Rows[i]["type_18"],
                        type_14 = (string)dt.Rows[i]["type_14"],
                        type_9 = (string)dt.Rows[i]["type_9"],
                        Remarks_24k = (string)dt.Rows[i]["Remarks_24k"],
                        Remarks_22k = (string)dt.Rows[i]["Remarks_22k"],
                        Remarks_18k = (string)dt.Rows[i]["Remarks_18k"],
                        Remarks_14k = (string)dt.Rows[i]["Remarks_14k"],
                        Remarks_9k = (string)dt.Rows[i]["Remarks_9k"],

                        TotalInGrams = (long)dt.Rows[i]["TotalInGrams"],
                        TotalAmount = (long)dt.Rows[i]["TotalAmount"],
                        Remarks = (string)dt.Rows[i]["Remarks"],
                        IsSync = (bool)dt.Rows[i]["IsSync"],
                        IsDelete = (int)dt.Rows[i]["IsDelete"],
                        CreateUser = (int)dt.Rows[i]["CreateUser"],
                        ModifyUser = (int)dt.Rows[i]["ModifyUser"],
                        PoliceStation=dt.Rows[i]["PoliceStation"].ToString()
                    };
                    List.Add(Vm);
                }

                foreach (var item in List)
                {
                    UpdateSeizedGoldIntoOnlineServer(item);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Pushes one gold record to the first online database and, when configured, to the second
        /// one, in separate try blocks. No online delete runs first.
        /// </summary>
        private void UpdateSeizedGoldIntoOnlineServer(SeizedGoldVM item)
        {
            try
            {
                // There is no connection-string test here. A failure is caught and shown, and the
                // second block still runs.
                SqlConnection conn = new SqlConnection(FrmMDI.OnlineServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                // Createddate and ModifyDate receive empty-string literals, so no local date is
                // sent.
                cmd.CommandText =
                    "INSERT INTO SeizedGold(FirNo,MudNo,Ingm_24k,Ingm_22k,Ingm_18k,Ingm_14k,Ingm_9k,ExpectedAmount_24k,ExpectedAmount_22k,ExpectedAmount_18k,ExpectedAmount_14k,ExpectedAmount_9k,type_24,Type_22,Type_18,Type_14,Type_9,Remarks_24k,Remarks_22k,Remarks_18k,Remarks_14k,Remarks_9k,TotalInGrams,TotalAmount,Remarks,IsSync,IsDelete,CreateUser,ModifyUser,PoliceStation,Createddate,ModifyDate) VALUES (@FirNo,@MudNo,@Ingm_24k,@Ingm_22k,@Ingm_18k,@Ingm_14k,@Ingm_9k,@ExpectedAmount_24k,@ExpectedAmount_22k,@ExpectedAmount_18k,@ExpectedAmount_14k,@ExpectedAmount_9k,@type_24,@Type_22,@Type_18,@Type_14,@Type_9,@Remarks_24k,@Remarks_22k,@Remarks_18k,@Remarks_14k,@Remarks_9k,@TotalInGrams,@TotalAmount,@Remarks,@IsSync,@IsDelete,@CreateUser,@ModifyUser,@PoliceStation,'','')";
                cmd.Parameters.AddWithValue("@FirNo", item.FIRNo);
                cmd.Parameters.AddWithValue("@MudNo", item.MudNo);
                cmd.Parameters.AddWithValue("Ingm_24k", item.Ingm_24k);
                cmd.Parameters.AddWithValue("Ingm_22k", item.Ingm_22k);
                cmd.Parameters.AddWithValue("Ingm_18k", item.Ingm_18k);
                cmd.Parameters.AddWithValue("Ingm_14k", item.Ingm_14k);
                cmd.Parameters.AddWithValue("Ingm_9k", item.Ingm_9k);
                cmd.Parameters.AddWithValue("ExpectedAmount_24k", item.ExpectedAmount_24k);
                cmd.Parameters.AddWithValue("ExpectedAmount_22k", item.ExpectedAmount_22k);
                cmd.Parameters.AddWithValue("ExpectedAmount_18k", item.ExpectedAmount_18k);
                cmd.Parameters.AddWithValue("ExpectedAmount_14k", item.ExpectedAmount_14k);
                cmd.Parameters.AddWithValue("ExpectedAmount_9k", item.ExpectedAmount_9k);
                cmd.Parameters.AddWithValue("type_24", item.type_24);
                cmd.Parameters.AddWithValue("type_22", item.type_22);
                cmd.Parameters.AddWithValue("type_18", item.type_18);
                cmd.Parameters.AddWithValue("type_14", item.type_14);
                cmd.Parameters.AddWithValue("type_9", item.type_9);
                cmd.Parameters.AddWithValue("Remarks_24k", item.Remarks_24k);
                cmd.Parameters.AddWithValue("Remarks_22k", item.Remarks_22k);
                cmd.Parameters.AddWithValue("Remarks_18k", item.Remarks_18k);
                cmd.Parameters.AddWithValue("Remarks_14k", item.Remarks_14k);
                cmd.Parameters.AddWithValue("Remarks_9k", item.Remarks_9k);
                cmd.Parameters.AddWithValue("TotalInGrams", item.TotalInGrams);
                cmd.Parameters.AddWithValue("@TotalAmount", item.TotalAmount);
                cmd.Parameters.AddWithValue("@Remarks", item.Remarks);                            
                cmd.Parameters.AddWithValue("@IsSync", 1);
                cmd.Parameters.AddWithValue("@IsDelete", item.IsDelete);
                cmd.Parameters.AddWithValue("@CreateUser", item.CreateUser);
                cmd.Parameters.AddWithValue("@ModifyUser", item.ModifyUser);
                cmd.Parameters.AddWithValue("@PoliceStation", item.PoliceStation);
                conn.Open();
                int rowsAffected = cmd.ExecuteNonQuery();
                conn.Close();

                if (rowsAffected > 0)
                {
                    UpdateSeizedGoldIntoOfflineServer(item);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            try
            {
                if (FrmMDI.OnlineServerDbConnection1 != "")
                {
                    // Set before the connection opens, so it stays true even when this insert
                    // fails.
                    secondDbBlockEntered = true;
                    SqlConnection conn1 = new SqlConnection(FrmMDI.OnlineServerDbConnection1);
                    SqlCommand cmd1 = conn1.CreateCommand();
                    cmd1.CommandType = CommandType.Text;
                    cmd1.CommandText =
                        "INSERT INTO SeizedGold(FirNo,MudNo,Ingm_24k,Ingm_22k,Ingm_18k,Ingm_14k,Ingm_9k,ExpectedAmount_24k,ExpectedAmount_22k,ExpectedAmount_18k,ExpectedAmount_14k,ExpectedAmount_9k,type_24,Type_22,Type_18,Type_14,Type_9,Remarks_24k,Remarks_22k,Remarks_18k,Remarks_14k,Remarks_9k,TotalInGrams,TotalAmount,Remarks,IsSync,IsDelete,CreateUser,ModifyUser,PoliceStation,Createddate,ModifyDate) VALUES (@FirNo,@MudNo,@Ingm_24k,@Ingm_22k,@Ingm_18k,@Ingm_14k,@Ingm_9k,@ExpectedAmount_24k,@ExpectedAmount_22k,@ExpectedAmount_18k,@ExpectedAmount_14k,@ExpectedAmount_9k,@type_24,@Type_22,@Type_18,@Type_14,@Type_9,@Remarks_24k,@Remarks_22k,@Remarks_18k,@Remarks_14k,@Remarks_9k,@TotalInGrams,@TotalAmount,@Remarks,@IsSync,@IsDelete,@CreateUser,@ModifyUser,@PoliceStation,'','')";
                    cmd1.Parameters.AddWithValue("@FirNo", item.FIRNo);
                    cmd1.Parameters.AddWithValue("@MudNo", item.MudNo);
                    cmd1.Parameters.AddWithValue("Ingm_24k", item.Ingm_24k);
                    cmd1.Parameters.AddWithValue("Ingm_22k", item.Ingm_22k);
                    cmd1.Parameters.AddWithValue("Ingm_18k", item.Ingm_18k);
                    cmd1.Parameters.AddWithValue("Ingm_14k", item.Ingm_14k);
                    cmd1.Parameters.AddWithValue("Ingm_9k", item.Ingm_9k);
                    cmd1.Parameters.AddWithValue("ExpectedAmount_24k", item.ExpectedAmount_24k);
                    cmd1.Parameters.AddWithValue("ExpectedAmount_22k", item.ExpectedAmount_22k);
                    cmd1.Parameters.AddWithValue("ExpectedAmount_18k", item.ExpectedAmount_18k);
                    cmd1.Parameters.AddWithValue("ExpectedAmount_14k", item.ExpectedAmount_14k);
                    cmd1.Parameters.AddWithValue("ExpectedAmount_9k", item.ExpectedAmount_9k);
                    cmd1.Parameters.AddWithValue("type_24", item.type_24);
                    cmd1.Parameters.AddWithValue("type_22", item.type_22);
                    cmd1.Parameters.AddWithValue("type_18", item.type_18);
                    cmd1.Parameters.AddWithValue("type_14", item.type_14);
                    cmd1.Parameters.AddWithValue("type_9", item.type_9);
                    cmd1.Parameters.AddWithValue("Remarks_24k", item.Remarks_24k);
                    cmd1.Parameters.AddWithValue("Remarks_22k", item.Remarks_22k);
                    cmd1.Parameters.AddWithValue("Remarks_18k", item.Remarks_18k);
                    cmd1.Parameters.AddWithValue("Remarks_14k", item.Remarks_14k);
                    cmd1.Parameters.AddWithValue("Remarks_9k", item.Remarks_9k);
                    cmd1.Parameters.AddWithValue("TotalInGrams", item.TotalInGrams);
                    cmd1.Parameters.AddWithValue("@TotalAmount", item.TotalAmount);
                    cmd1.Parameters.AddWithValue("@Remarks", item.Remarks);
                    cmd1.Parameters.AddWithValue("@IsSync", 1);
                    cmd1.Parameters.AddWithValue("@IsDelete", item.IsDelete);
                    cmd1.Parameters.AddWithValue("@CreateUser", item.CreateUser);
                    cmd1.Parameters.AddWithValue("@ModifyUser", item.ModifyUser);
                    cmd1.Parameters.AddWithValue("@PoliceStation", item.PoliceStation);
                    conn1.Open();
                    int rowsAffected = cmd1.ExecuteNonQuery();
                    conn1.Close();

                    if (rowsAffected > 0)
                    {
                        // When both databases succeed, the local row is written twice and ends at
                        // IsSync=2.
                        UpdateSeizedGoldIntoOfflineServer(item);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes IsSync=2 when secondDbBlockEntered is true and 1 otherwise.
        /// </summary>
        private void UpdateSeizedGoldIntoOfflineServer(SeizedGoldVM item)
        {
            try
            {
                SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                // Example: Id 6 on a fresh instance with no second database gives Update
                // SeizedGold Set IsSync=1 Where Id=6.
                if (secondDbBlockEntered == true)
                {
                    cmd.CommandText = "Update SeizedGold Set IsSync=2 Where Id=" + item.Id;
                }
                else
                {
                    cmd.CommandText = "Update SeizedGold Set IsSync=1 Where Id=" + item.Id;
                }
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        #endregion

        #region SeizedAntiques
        /// <summary>
        /// Reads every seizedAntiqueItem row still at IsSync=0 and pushes each one. Returns false
        /// only when the read or the mapping throws, in which case no row is pushed.
        /// </summary>
        public bool SeizedAntiquesSync()
        {
            try
            {
                SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                // The table is named seizedAntiqueItem in the select, in both inserts and in the
                // local mark.
                cmd.CommandText = "Select * From seizedAntiqueItem Where IsSync=0";
                DataTable dt = new DataTable();
                conn.Open();
                cmd.ExecuteNonQuery();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                conn.Close();
                var List = new List<SeizedAntiquesVM>();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Direct casts throw on NULL for every column except PoliceStation. Qty and
                    // ExpectedAmt are read as strings, TotalQy and TotalAmount as long, and
                    // IsDelete as an int.
                    SeizedAntiquesVM Vm = new SeizedAntiquesVM
                    {
                        Id = (int)dt.Rows[i]["Id"],
                        FIRNo= (string)dt.Rows[i]["FIRNo"],
                        MudNo= (string)dt.Rows[i]["MudNo"],
                        ItemName= (string)dt.Rows[i]["ItemName"],
                        Qty= (string)dt.Rows[i]["Qty"],
                        ExpectedAmt= (string)dt.Rows[i]["ExpectedAmt"],
                        Description= (string)dt.Rows[i]["Description"],
                        TotalQy = (long)dt.Rows[i]["TotalQy"],
                        TotalAmount = (long)dt.Rows[i]["TotalAmount"],
                        Remarks = (string)dt.Rows[i]["Remarks"],
                        IsSync = (bool)dt.Rows[i]["IsSync"],
                        IsDelete = (int)dt.Rows[i]["IsDelete"],
                        CreateUser = (int)dt.Rows[i]["CreateUser"],
                        ModifyUser = (int)dt.Rows[i]["ModifyUser"],
                        PoliceStation = dt.Rows[i]["PoliceStation"].ToString()
                    };
                    List.Add(Vm);
                }

                foreach (var item in List)
                {
                    UpdateSeizedAntiquesIntoOnlineServer(item);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Pushes one antique record to the first online database and, when configured, to the
        /// second one, in separate try blocks. No online delete runs first.
        /// </summary>
        private void UpdateSeizedAntiquesIntoOnlineServer(SeizedAntiquesVM item)
        {
            try
            {
                // There is no connection-string test here. A failure is caught and shown, and the
                // second block still runs.
                SqlConnection conn = new SqlConnection(FrmMDI.OnlineServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                // Createddate and ModifyDate receive empty-string literals, so no local date is
                // sent. The local Id is not sent either.
                cmd.CommandText =
                   "INSERT INTO seizedAntiqueItem(FirNo,MudNo,ItemName,Qty,ExpectedAmt,Description,TotalQy,TotalAmount,Remarks,IsSync,IsDelete,CreateUser,ModifyUser,PoliceStation,Createddate,ModifyDate) VALUES(@FirNo,@MudNo,@ItemName,@Qty,@ExpectedAmt,@Description,@TotalQy,@TotalAmount,@Remarks,@IsSync,@IsDelete,@CreateUser,@ModifyUser,@PoliceStation,'','')";
                cmd.Parameters.AddWithValue("@FirNo", item.FIRNo);
                cmd.Parameters.AddWithValue("@MudNo", item.MudNo);
                cmd.Parameters.AddWithValue("ItemName", item.ItemName);
                cmd.Parameters.AddWithValue("Qty", item.Qty);
                cmd.Parameters.AddWithValue("ExpectedAmt", item.ExpectedAmt);
                cmd.Parameters.AddWithValue("Description", item.Description);
                cmd.Parameters.AddWithValue("TotalQy", item.TotalQy);
                cmd.Parameters.AddWithValue("@TotalAmount", item.TotalAmount);
                cmd.Parameters.AddWithValue("@Remarks", item.Remarks);
                cmd.Parameters.AddWithValue("@IsSync", 1);
                cmd.Parameters.AddWithValue("@IsDelete", item.IsDelete);
                cmd.Parameters.AddWithValue("@CreateUser", item.CreateUser);
                cmd.Parameters.AddWithValue("@ModifyUser", item.ModifyUser);
                cmd.Parameters.AddWithValue("@PoliceStation", item.PoliceStation);                
                conn.Open();
                int rowsAffected = cmd.ExecuteNonQuery();
                conn.Close();

                if (rowsAffected > 0)
                {
                    UpdateSeizedAntiquesIntoOfflineServer(item);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            try
            {
                if (FrmMDI.OnlineServerDbConnection1 != "")
                {
                    // Set before the connection opens, so it stays true even when this insert
                    // fails.
                    secondDbBlockEntered = true;
                    SqlConnection conn1 = new SqlConnection(FrmMDI.OnlineServerDbConnection1);
                    SqlCommand cmd1 = conn1.CreateCommand();
                    cmd1.CommandType = CommandType.Text;
                    cmd1.CommandText =
                        "INSERT INTO seizedAntiqueItem(FirNo,MudNo,ItemName,Qty,ExpectedAmt,Description,TotalQy,TotalAmount,Remarks,IsSync,IsDelete,CreateUser,ModifyUser,PoliceStation,Createddate,ModifyDate) VALUES(@FirNo,@MudNo,@ItemName,@Qty,@ExpectedAmt,@Description,@TotalQy,@TotalAmount,@Remarks,@IsSync,@IsDelete,@CreateUser,@ModifyUser,@PoliceStation,'','')";
                    cmd1.Parameters.AddWithValue("@FirNo", item.FIRNo);
                    cmd1.Parameters.AddWithValue("@MudNo", item.MudNo);
                    cmd1.Parameters.AddWithValue("ItemName", item.ItemName);
                    cmd1.Parameters.AddWithValue("Qty", item.Qty);
                    cmd1.Parameters.AddWithValue("ExpectedAmt", item.ExpectedAmt);
                    cmd1.Parameters.AddWithValue("Description", item.Description);
                    cmd1.Parameters.AddWithValue("TotalQy", item.TotalQy);
                    cmd1.Parameters.AddWithValue("@TotalAmount", item.TotalAmount);
                    cmd1.Parameters.AddWithValue("@Remarks", item.Remarks);
                    cmd1.Parameters.AddWithValue("@IsSync", 1);
                    cmd1.Parameters.AddWithValue("@IsDelete", item.IsDelete);
                    cmd1.Parameters.AddWithValue("@CreateUser", item.CreateUser);
                    cmd1.Parameters.AddWithValue("@ModifyUser", item.ModifyUser);
                    cmd1.Parameters.AddWithValue("@PoliceStation", item.PoliceStation);
                    conn1.Open();
                    int rowsAffected = cmd1.ExecuteNonQuery();
                    conn1.Close();

                    if (rowsAffected > 0)
                    {
                        // When both databases succeed, the local row is written twice and ends at
                        // IsSync=2.
                        UpdateSeizedAntiquesIntoOfflineServer(item);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes IsSync=2 when secondDbBlockEntered is true and 1 otherwise.
        /// </summary>
        private void UpdateSeizedAntiquesIntoOfflineServer(SeizedAntiquesVM item)
        {
            try
            {
                SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                // Example: Id 2, after any second-database block has run on this instance, gives
                // Update seizedAntiqueItem Set IsSync=2 Where Id=2.
                if (secondDbBlockEntered == true)
                {
                    cmd.CommandText = "Update seizedAntiqueItem Set IsSync=2 Where Id=" + item.Id;
                }
                else
                {
                    cmd.CommandText = "Update seizedAntiqueItem Set IsSync=1 Where Id=" + item.Id;
                }
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Runs the given SQL text exactly as passed on the first online database, over a fresh
        /// connection, so callers double any quotes themselves. It has no try of its own, so an
        /// exception reaches the caller: SeizedVehicle rethrows it and skips its insert,
        /// SeizedGoods ignores it, and SeizedGoodsMovement and GoodsRelease let it skip the insert.
        /// </summary>
        public void DeleteExistingData1(string CommandText)
        {
            SqlConnection conn = new SqlConnection(FrmMDI.OnlineServerDbConnection);
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = CommandText;
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
        }

        /// <summary>
        /// Same as DeleteExistingData1 but on the second online database. On failure, SeizedVehicle
        /// ignores the exception and still inserts, while SeizedGoods, SeizedGoodsMovement and
        /// GoodsRelease skip the second insert and its local mark.
        /// </summary>
        public void DeleteExistingData2(string CommandText)
        {
            SqlConnection conn = new SqlConnection(FrmMDI.OnlineServerDbConnection1);
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = CommandText;
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
        }

    }
}
