/*
 * Two-property record whose int Id matches the type of the form lead classes' DeliveryStatus.
 */
#nullable disable

namespace Welderia.EntityFramework.ZalradorServices;

public class FormDeliveryStatus
{
    public int Id { get; set; }

    public string Description { get; set; }
}
