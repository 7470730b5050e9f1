namespace Welderia.Const
{
    // Values are the IDDealerConfigurationCategory ids of the DealerConfigurationCategory rows;
    // the first commit names none of them, so callers cast the category's id.
    public enum DealerConfigurationCategoryEnum : long
    {
    }
}
