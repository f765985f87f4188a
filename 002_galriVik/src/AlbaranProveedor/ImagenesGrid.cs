namespace galriVik
{
    /// <summary>The positions of the mark images in the forms' imgmarcas lists.</summary>
    public static class ImagenesGrid
    {
        public enum ImgMarcas
        {
            /// <summary>No mark: the image a new receipt starts with.</summary>
            none = 3
        }
    }
}
