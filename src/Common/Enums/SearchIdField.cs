namespace ZalroNo.Common.Enums
{
    /// <summary>
    /// Mirrors ZalroNo.elrinix.IdField member for member, so one can be cast to the other.
    /// </summary>
    public enum SearchIdField
    {
        ClaimNumber,
        PolicyNumber,
        InsurerReference
    }
}
