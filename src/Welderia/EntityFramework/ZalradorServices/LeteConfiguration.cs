/*
 * Property-only class with no logic; its strings are unannotated for nullability.
 */
#nullable disable

namespace Welderia.EntityFramework.ZalradorServices;
public class LeteConfiguration
{
    public int IdConfiguration { get; set; }

    public int IdDealer { get; set; }

    public string LeadsType { get; set; }

    public string Domain { get; set; }

    public string ReadUrl { get; set; }

    public string SendUrl { get; set; }

    /// <summary>
    /// Active and Default are tri-state, so null is distinct from false, whereas Test defaults to
    /// false when unset.
    /// </summary>
    public bool? Active { get; set; }

    public bool? Default { get; set; }

    public bool Test { get; set; }
}
