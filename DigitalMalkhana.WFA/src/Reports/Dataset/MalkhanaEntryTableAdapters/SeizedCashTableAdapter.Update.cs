namespace DigitalMalkhana.WFA.Reports.Dataset.MalkhanaEntryTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class SeizedCashTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Writes one cash-seizure row straight through the adapter's UpdateCommand without
        /// touching any DataTable, so no DataRow state changes here. Parameters are bound by
        /// position, not by name. Slots 0 to 46 hold the new column values, 47 to 118 hold the
        /// values the caller last read, and 119 holds Id. Adding, removing or reordering a column
        /// in the command shifts every index after it, so this method and the command text must
        /// change together. Remarks and the SerialNo_ strings have no Original_ counterpart, so a
        /// concurrent change to them alone does not stop this update from matching.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(global::System.Nullable<int> NoOfNotes_2000, global::System.Nullable<int> NoOfNotes_500, global::System.Nullable<int> NoOfNotes_200, global::System.Nullable<int> NoOfNotes_100, global::System.Nullable<int> NoOfNotes_50, global::System.Nullable<int> NoOfNotes_20, global::System.Nullable<int> NoOfNotes_10, global::System.Nullable<int> NoOfNotes_5, global::System.Nullable<int> TotalOf_2000, global::System.Nullable<int> TotalOf_500, global::System.Nullable<int> TotalOf_200, global::System.Nullable<int> TotalOf_100, global::System.Nullable<int> TotalOf_50, global::System.Nullable<int> TotalOf_20, global::System.Nullable<int> TotalOf_10, global::System.Nullable<int> TotalOf_5, string SerialNo_2000, string SerialNo_500, string SerialNo_200, string SerialNo_100, string SerialNo_50, string SerialNo_20, string SerialNo_10, string SerialNo_5, global::System.Nullable<int> TotalNotes, global::System.Nullable<int> TotalAmount, string Remarks, System.DateTime Createddate, string FirNo, string MudNo, global::System.Nullable<int> Type2000, global::System.Nullable<int> Type500, global::System.Nullable<int> Type200, global::System.Nullable<int> Type100, global::System.Nullable<int> Type50, global::System.Nullable<int> Type20, global::System.Nullable<int> Type10, global::System.Nullable<int> Type5, global::System.Nullable<int> Type2, global::System.Nullable<int> Type1, global::System.Nullable<int> TypeOther, global::System.Nullable<int> NoOfNotes_1, global::System.Nullable<int> NoOfNotes_2, global::System.Nullable<int> TotalOf_1, global::System.Nullable<int> TotalOf_2, string SerialNo_1, string SerialNo_2, global::System.Nullable<int> Original_NoOfNotes_2000, global::System.Nullable<int> Original_NoOfNotes_500, global::System.Nullable<int> Original_NoOfNotes_200, global::System.Nullable<int> Original_NoOfNotes_100, global::System.Nullable<int> Original_NoOfNotes_50, global::System.Nullable<int> Original_NoOfNotes_20, global::System.Nullable<int> Original_NoOfNotes_10, global::System.Nullable<int> Original_NoOfNotes_5, global::System.Nullable<int> Original_TotalOf_2000, global::System.Nullable<int> Original_TotalOf_500, global::System.Nullable<int> Original_TotalOf_200, global::System.Nullable<int> Original_TotalOf_100, global::System.Nullable<int> Original_TotalOf_50, global::System.Nullable<int> Original_TotalOf_20, global::System.Nullable<int> Original_TotalOf_10, global::System.Nullable<int> Original_TotalOf_5, global::System.Nullable<int> Original_TotalNotes, global::System.Nullable<int> Original_TotalAmount, System.DateTime Original_Createddate, string Original_FirNo, string Original_MudNo, int Original_Id, global::System.Nullable<int> Original_Type2000, global::System.Nullable<int> Original_Type500, global::System.Nullable<int> Original_Type200, global::System.Nullable<int> Original_Type100, global::System.Nullable<int> Original_Type50, global::System.Nullable<int> Original_Type20, global::System.Nullable<int> Original_Type10, global::System.Nullable<int> Original_Type5, global::System.Nullable<int> Original_Type2, global::System.Nullable<int> Original_Type1, global::System.Nullable<int> Original_TypeOther, global::System.Nullable<int> Original_NoOfNotes_1, global::System.Nullable<int> Original_NoOfNotes_2, global::System.Nullable<int> Original_TotalOf_1, global::System.Nullable<int> Original_TotalOf_2, int Id) {
            // Each nullable new value becomes DBNull when it has no value. A parameter whose Value
            // is a C# null is not sent as SQL NULL, so DBNull is needed to clear the column. A
            // zero count is a real value and is written as 0, not as NULL.
            if ((NoOfNotes_2000.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((int)(NoOfNotes_2000.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((NoOfNotes_500.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((int)(NoOfNotes_500.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((NoOfNotes_200.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((int)(NoOfNotes_200.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((NoOfNotes_100.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((int)(NoOfNotes_100.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((NoOfNotes_50.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((int)(NoOfNotes_50.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((NoOfNotes_20.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((int)(NoOfNotes_20.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((NoOfNotes_10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((int)(NoOfNotes_10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((NoOfNotes_5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((int)(NoOfNotes_5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            // The per-denomination totals are written exactly as passed. Nothing here computes
            // them from the note counts or checks them against TotalAmount, so the caller must
            // keep them consistent.
            if ((TotalOf_2000.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((int)(TotalOf_2000.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((TotalOf_500.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((int)(TotalOf_500.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((TotalOf_200.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((int)(TotalOf_200.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((TotalOf_100.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((int)(TotalOf_100.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((TotalOf_50.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((int)(TotalOf_50.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((TotalOf_20.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((int)(TotalOf_20.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((TotalOf_10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((int)(TotalOf_10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((TotalOf_5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((int)(TotalOf_5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            // The serial-number strings follow the same rule. Null clears the column, but an empty
            // string is sent as an empty string and stored as such, not as NULL.
            if ((SerialNo_2000 == null)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((string)(SerialNo_2000));
            }
            if ((SerialNo_500 == null)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((string)(SerialNo_500));
            }
            if ((SerialNo_200 == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((string)(SerialNo_200));
            }
            if ((SerialNo_100 == null)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((string)(SerialNo_100));
            }
            if ((SerialNo_50 == null)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((string)(SerialNo_50));
            }
            if ((SerialNo_20 == null)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((string)(SerialNo_20));
            }
            if ((SerialNo_10 == null)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((string)(SerialNo_10));
            }
            if ((SerialNo_5 == null)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((string)(SerialNo_5));
            }
            // TotalNotes and TotalAmount are passed through as given, not summed from the
            // denomination fields, so a caller that changes any count must send matching totals.
            if ((TotalNotes.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((int)(TotalNotes.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((TotalAmount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((int)(TotalAmount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((Remarks == null)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((string)(Remarks));
            }
            // Createddate is a non-nullable DateTime, so this column can never be cleared through
            // this method; some date is always written.
            this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(Createddate));
            // FirNo and MudNo may be set to NULL here. Their originals are compared with a null
            // flag further down, so a row whose stored value is NULL can still be matched.
            if ((FirNo == null)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((string)(FirNo));
            }
            if ((MudNo == null)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((string)(MudNo));
            }
            // The Type fields sit between the 2000-to-5 denominations and the 1 and 2
            // denominations. Index order does not follow face value, which matters when mapping a
            // slot back to its column.
            if ((Type2000.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((int)(Type2000.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((Type500.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((int)(Type500.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((Type200.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((int)(Type200.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((Type100.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((int)(Type100.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((Type50.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((int)(Type50.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((Type20.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((int)(Type20.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((Type10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((int)(Type10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((Type5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((int)(Type5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((Type2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((int)(Type2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((Type1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((int)(Type1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((TypeOther.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((int)(TypeOther.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            // The 1 and 2 denominations come after all the Type fields, at slots 41 to 46, and not
            // next to the other NoOfNotes_, TotalOf_ and SerialNo_ slots.
            if ((NoOfNotes_1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((int)(NoOfNotes_1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((NoOfNotes_2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((int)(NoOfNotes_2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((TotalOf_1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((int)(TotalOf_1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((TotalOf_2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((int)(TotalOf_2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((SerialNo_1 == null)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((string)(SerialNo_1));
            }
            if ((SerialNo_2 == null)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((string)(SerialNo_2));
            }
            // From here each compared column uses two slots: a null flag, then the original value.
            // The flag is 0 when the caller read a value and 1 when it read NULL. The flag is
            // needed because an equality test against NULL in SQL never matches. Without it, a row
            // whose column was NULL when read could never be updated. If any compared column no
            // longer matches its original, no row is updated.
            if ((Original_NoOfNotes_2000.HasValue == true)) {
                // A flag of 0 means the comparison must match the stored column against the value
                // in the next slot.
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[48].Value = ((int)(Original_NoOfNotes_2000.Value));
            }
            else {
                // A flag of 1 together with DBNull in the value slot stands for "this column was
                // NULL when read".
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((Original_NoOfNotes_500.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[50].Value = ((int)(Original_NoOfNotes_500.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((Original_NoOfNotes_200.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[52].Value = ((int)(Original_NoOfNotes_200.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((Original_NoOfNotes_100.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[54].Value = ((int)(Original_NoOfNotes_100.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((Original_NoOfNotes_50.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[56].Value = ((int)(Original_NoOfNotes_50.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((Original_NoOfNotes_20.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[58].Value = ((int)(Original_NoOfNotes_20.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((Original_NoOfNotes_10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[60].Value = ((int)(Original_NoOfNotes_10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((Original_NoOfNotes_5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[62].Value = ((int)(Original_NoOfNotes_5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            // The pairs run in parameter order, two slots each, starting at 47. For example,
            // Original_NoOfNotes_2000 uses 47 and 48, Original_NoOfNotes_500 uses 49 and 50, and
            // Original_TotalOf_2000, the ninth compared column, uses 63 and 64.
            if ((Original_TotalOf_2000.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[64].Value = ((int)(Original_TotalOf_2000.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((Original_TotalOf_500.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[66].Value = ((int)(Original_TotalOf_500.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((Original_TotalOf_200.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[68].Value = ((int)(Original_TotalOf_200.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((Original_TotalOf_100.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[70].Value = ((int)(Original_TotalOf_100.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((Original_TotalOf_50.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[72].Value = ((int)(Original_TotalOf_50.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((Original_TotalOf_20.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[74].Value = ((int)(Original_TotalOf_20.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((Original_TotalOf_10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[76].Value = ((int)(Original_TotalOf_10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((Original_TotalOf_5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[78].Value = ((int)(Original_TotalOf_5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((Original_TotalNotes.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((int)(Original_TotalNotes.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((Original_TotalAmount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((int)(Original_TotalAmount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            // Original_Createddate takes a single slot with no null flag, because a DateTime
            // always has a value. The stored date must therefore match exactly, to the precision
            // the column keeps, or the update affects no row.
            this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(Original_Createddate));
            // For reference types the branches test null first, but the encoding is the same: flag
            // 1 with DBNull for null, and flag 0 with the string otherwise. An empty original
            // string is compared as an empty string, so it will not match a stored NULL.
            if ((Original_FirNo == null)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[85].Value = ((string)(Original_FirNo));
            }
            if ((Original_MudNo == null)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[87].Value = ((string)(Original_MudNo));
            }
            // Original_Id is a plain int with no null flag. It picks the row, and the other
            // originals only confirm that the row is unchanged since it was read.
            this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(Original_Id));
            // The original Type values and the 1 and 2 denomination fields continue the
            // flag-and-value pairs at 89 to 118. They keep the same relative order as the
            // new-value slots.
            if ((Original_Type2000.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((int)(Original_Type2000.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((Original_Type500.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((int)(Original_Type500.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((Original_Type200.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((int)(Original_Type200.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((Original_Type100.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((int)(Original_Type100.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((Original_Type50.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((int)(Original_Type50.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            if ((Original_Type20.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((int)(Original_Type20.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((Original_Type10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((int)(Original_Type10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            if ((Original_Type5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((int)(Original_Type5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((Original_Type2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((int)(Original_Type2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((Original_Type1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((int)(Original_Type1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((Original_TypeOther.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((int)(Original_TypeOther.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            // There is no Original_ slot for SerialNo_1 or SerialNo_2, matching the other serial
            // numbers, which are also never compared.
            if ((Original_NoOfNotes_1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((int)(Original_NoOfNotes_1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            if ((Original_NoOfNotes_2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((int)(Original_NoOfNotes_2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            if ((Original_TotalOf_1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((int)(Original_TotalOf_1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((Original_TotalOf_2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((int)(Original_TotalOf_2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            // Id is bound separately from Original_Id, at the last slot. This method does not
            // check the two against each other, so the caller decides whether they are equal.
            this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(Id));
            // The state is recorded before any Open call, so the finally block can tell whether
            // this method or the caller opened the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // The state is a flags value, so the Open bit is tested with a mask rather than by
            // equality. A connection that is already open is not opened a second time, which would
            // throw.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Opening happens outside the try block. If Open throws, there is nothing of this
                // method's to close, and the exception reaches the caller unchanged.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of rows affected. With the Id and
                // original-value match, that is 1 when the stored row was unchanged since it was
                // read, and 0 when it was changed or deleted in the meantime.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only if it was Closed on entry, and the finally block
                // does this even when the command throws. A connection the caller opened, for
                // example to run several updates in one transaction, is left open for the caller
                // to manage.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // A result of 0 is returned as is and raises no exception here. Callers must check it
            // themselves to learn that the edit was not saved because the stored row no longer
            // matched.
            return returnValue;
        }
    }
}
#pragma warning restore 1591
