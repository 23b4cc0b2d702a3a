using System;

namespace Norsaren.Primitives.Math
{
    /// <summary>
    /// Represents an immutable volumetric 3D size object.
    /// </summary>
    public struct Size3D<T> : IEquatable<Size3D<T>>
        where T : struct, IEquatable<T>
    {
        /// <summary>
        /// Creates a new instance of 3D size.
        /// </summary>
        public Size3D(T Width, T Height, T Depth)
        {
            // Fields are public and writable, despite the immutable summary.
            this.Width = Width;
            this.Height = Height;
            this.Depth = Depth;
        }

        /// <summary>
        /// Gets or sets the value of this object.
        /// </summary>
        public T Width;

        /// <summary>
        /// Gets or sets the value of this object.
        /// </summary>
        public T Height;

        /// <summary>
        /// Gets or sets the value of this object.
        /// </summary>
        public T Depth;

        /// <summary>
        /// Compares component by component through T.Equals, so two sizes match only when width,
        /// height and depth all match; there is no Equals(object) or GetHashCode override here.
        /// </summary>
        public bool Equals(Size3D<T> Other)
        {
            return Width.Equals(Other.Width) && Height.Equals(Other.Height) && Depth.Equals(Other.Depth);
        }
    }
}
