namespace DigitalMalkhana.WFA.Shared
{
    /// <summary>
    /// The entry types of FrmSummonEntry's cbEntryType, in the order of its items.
    /// </summary>
    public enum FormNo
    {
        SeizedVehicleDetailsForm = 5,
        SeizedArmsAndAmmunationDetails = 1,
        SeizedNarcoticsSubstanceDetails = 2,
        SeizedExplosiveSubstanceDetails = 3,
        SeizedCashMoneyJewellsGoldDetails = 4,
        SeizedOtherGoodsDetails = 11
    }
}
