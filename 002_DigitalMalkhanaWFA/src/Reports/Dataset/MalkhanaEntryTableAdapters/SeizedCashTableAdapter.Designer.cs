namespace DigitalMalkhana.WFA.Reports.Dataset.MalkhanaEntryTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class SeizedCashTableAdapter : global::System.ComponentModel.Component {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(global::System.Nullable<int> NoOfNotes_2000, global::System.Nullable<int> NoOfNotes_500, global::System.Nullable<int> NoOfNotes_200, global::System.Nullable<int> NoOfNotes_100, global::System.Nullable<int> NoOfNotes_50, global::System.Nullable<int> NoOfNotes_20, global::System.Nullable<int> NoOfNotes_10, global::System.Nullable<int> NoOfNotes_5, global::System.Nullable<int> TotalOf_2000, global::System.Nullable<int> TotalOf_500, global::System.Nullable<int> TotalOf_200, global::System.Nullable<int> TotalOf_100, global::System.Nullable<int> TotalOf_50, global::System.Nullable<int> TotalOf_20, global::System.Nullable<int> TotalOf_10, global::System.Nullable<int> TotalOf_5, string SerialNo_2000, string SerialNo_500, string SerialNo_200, string SerialNo_100, string SerialNo_50, string SerialNo_20, string SerialNo_10, string SerialNo_5, global::System.Nullable<int> TotalNotes, global::System.Nullable<int> TotalAmount, string Remarks, System.DateTime Createddate, string FirNo, string MudNo, global::System.Nullable<int> Type2000, global::System.Nullable<int> Type500, global::System.Nullable<int> Type200, global::System.Nullable<int> Type100, global::System.Nullable<int> Type50, global::System.Nullable<int> Type20, global::System.Nullable<int> Type10, global::System.Nullable<int> Type5, global::System.Nullable<int> Type2, global::System.Nullable<int> Type1, global::System.Nullable<int> TypeOther, global::System.Nullable<int> NoOfNotes_1, global::System.Nullable<int> NoOfNotes_2, global::System.Nullable<int> TotalOf_1, global::System.Nullable<int> TotalOf_2, string SerialNo_1, string SerialNo_2) {
            if ((NoOfNotes_2000.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((int)(NoOfNotes_2000.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((NoOfNotes_500.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((int)(NoOfNotes_500.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((NoOfNotes_200.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((int)(NoOfNotes_200.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((NoOfNotes_100.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((int)(NoOfNotes_100.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((NoOfNotes_50.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((int)(NoOfNotes_50.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((NoOfNotes_20.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((int)(NoOfNotes_20.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((NoOfNotes_10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((int)(NoOfNotes_10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((NoOfNotes_5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((int)(NoOfNotes_5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((TotalOf_2000.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((int)(TotalOf_2000.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((TotalOf_500.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((int)(TotalOf_500.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((TotalOf_200.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((int)(TotalOf_200.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((TotalOf_100.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((int)(TotalOf_100.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((TotalOf_50.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((int)(TotalOf_50.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((TotalOf_20.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((int)(TotalOf_20.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((TotalOf_10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((int)(TotalOf_10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((TotalOf_5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((int)(TotalOf_5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((SerialNo_2000 == null)) {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(SerialNo_2000));
            }
            if ((SerialNo_500 == null)) {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(SerialNo_500));
            }
            if ((SerialNo_200 == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(SerialNo_200));
            }
            if ((SerialNo_100 == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(SerialNo_100));
            }
            if ((SerialNo_50 == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(SerialNo_50));
            }
            if ((SerialNo_20 == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(SerialNo_20));
            }
            if ((SerialNo_10 == null)) {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = ((string)(SerialNo_10));
            }
            if ((SerialNo_5 == null)) {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = ((string)(SerialNo_5));
            }
            if ((TotalNotes.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((int)(TotalNotes.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((TotalAmount.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((int)(TotalAmount.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((Remarks == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(Remarks));
            }
            this.Adapter.InsertCommand.Parameters[27].Value = ((System.DateTime)(Createddate));
            if ((FirNo == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(FirNo));
            }
            if ((MudNo == null)) {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(MudNo));
            }
            if ((Type2000.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((int)(Type2000.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((Type500.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((int)(Type500.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((Type200.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((int)(Type200.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((Type100.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((int)(Type100.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((Type50.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((int)(Type50.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((Type20.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((int)(Type20.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((Type10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((int)(Type10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((Type5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((int)(Type5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((Type2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((int)(Type2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((Type1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((int)(Type1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((TypeOther.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((int)(TypeOther.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((NoOfNotes_1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((int)(NoOfNotes_1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((NoOfNotes_2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((int)(NoOfNotes_2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((TotalOf_1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((int)(TotalOf_1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((TotalOf_2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((int)(TotalOf_2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((SerialNo_1 == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(SerialNo_1));
            }
            if ((SerialNo_2 == null)) {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(SerialNo_2));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
#pragma warning restore 1591
