namespace DigitalMalkhana.WFA.Shared
{
    /// <summary>
    /// The @OperationType values of sp_Summons. 7 is the summons report's list.
    /// </summary>
    public enum OperationType
    {
        Insert = 1,
        Update = 2,
        Delete = 3,
        Print = 4,
        SelectPrimaryKey = 5,
        LoadDropDown = 6
    }
}
