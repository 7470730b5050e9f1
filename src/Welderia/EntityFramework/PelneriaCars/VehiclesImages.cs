/*
 * Plain record of image metadata with no logic. Idimage is long like VehiclesImagesBlobs.Idimage,
 * and ImageHash appears in both classes. All numeric fields are non-nullable, so they read 0 when
 * unset.
 */
using System;

#nullable disable

namespace Welderia.EntityFramework.PelneriaCars;

public class VehiclesImages
{
    public long Idimage { get; set; }

    public long Idvehicle { get; set; }

    public int Iddealer { get; set; }

    public string ImageHash { get; set; }

    public string ImageHashAlg { get; set; }

    public string MimeType { get; set; }

    /// <summary>
    /// short, so its range is -32,768 to 32,767.
    /// </summary>
    public short ImageSizeVersion { get; set; }

    public int ImageOrder { get; set; }

    public DateTime LastUpdate { get; set; }

    public string ImageName { get; set; }

    public int Width { get; set; }

    public int Height { get; set; }

    public int SizeKb { get; set; }
}
