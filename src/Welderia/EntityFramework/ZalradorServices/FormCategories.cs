/*
 * Two-property record whose int CategoryId matches the type of the form lead classes' CategoryId.
 */
#nullable disable

namespace Welderia.EntityFramework.ZalradorServices;

public class FormCategories
{
    public int CategoryId { get; set; }

    public string CategoryName { get; set; }
}
