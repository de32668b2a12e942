namespace DigitalMalkhana.WFA
{
    /// <summary>
    /// EntryType ids of the goods registers.
    /// </summary>
    public enum MALKHANA_ENTRY_TYPE
    {
        Malkhana = 1,
        FSL = 2,
        Kurki = 3,
        Others = 4,
        Unclaimed = 11
    }

    /// <summary>
    /// EntryType ids of the vehicle registers.
    /// </summary>
    public enum VEHICLE_ENTRY_TYPE
    {
        MVAct = 5,
        ARTO = 6,
        IPCVehicle = 7,
        AbkaariVehicle = 8,
        UnclaimedVehicle = 9,
        SeizureVehicle = 10
    }
}
