/*
 * Four-property record with no logic: three strings that may be null, plus a non-nullable DealerId
 * that reads 0 when unset.
 */
#nullable disable

namespace Welderia.EntityFramework.PelneriaCars;

public class UmbracoLanguageDictionary
{
    public string Language { get; set; }

    public string Key { get; set; }

    public int DealerId { get; set; }

    public string Value { get; set; }
}
