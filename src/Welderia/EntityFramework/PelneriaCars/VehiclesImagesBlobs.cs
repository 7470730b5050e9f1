/*
 * Plain record holding raw image bytes with the same Idimage type and ImageHash name as
 * VehiclesImages.
 */
#nullable disable

namespace Welderia.EntityFramework.PelneriaCars;

public class VehiclesImagesBlobs
{
    public long Idimage { get; set; }

    public byte[] Image { get; set; }

    public string ImageHash { get; set; }
}
