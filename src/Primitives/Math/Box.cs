using System;

using Microsoft.Xna.Framework;

namespace Norsaren.Primitives.Math
{
    /// <summary>
    /// Represents a rectantle in three-dimensinal space.
    /// </summary>
    /// <typeparam name="T">Numeric type that is used define this entity.</typeparam>
    public struct Box<T> : IEquatable<Box<T>> where T : struct, IEquatable<T>
    {
        /// <summary>
        /// A position of this object on X axis in three-dimensional space.
        /// </summary>
        public T X;
        /// <summary>
        /// A position of this object on Y axis in three-dimensional space.
        /// </summary>
        public T Y;
        /// <summary>
        /// A position of this object on Z axis in three-dimensional space.
        /// </summary>
        public T Z;
        /// <summary>
        /// A horizontal size of this object on X axis in three-dimensional space.
        /// </summary>
        public T Width;
        /// <summary>
        /// A vertical size of this object on Y axis in three-dimensional space.
        /// </summary>
        public T Height;
        /// <summary>
        /// A size of this object on Z axis in three-dimensional space.
        /// </summary>
        public T Depth;

        /// <summary>
        /// Y position of top border.
        /// </summary>
        public T Top
        {
            get
            {
                return Y;
            }
        }

        /// <summary>
        /// Y position of bottom border.
        /// </summary>
        public T Bottom
        {
            get
            {
                // Bottom is Y plus Height, so Y grows downward and Top is the smaller value when
                // Height is positive. For example, Y 10 and Height 5 give Bottom 15.
                return (T)((dynamic)Y + Height);
            }
        }

        /// <summary>
        /// X position of left border.
        /// </summary>
        public T Left
        {
            get
            {
                return X;
            }
        }

        /// <summary>
        /// X position of right border.
        /// </summary>
        public T Right
        {
            get
            {
                // The sum is resolved at run time through dynamic. For byte or short it comes back
                // as int, and the cast narrows it back to T. Overflow is not checked here, so a
                // byte box with X 250 and Width 10 gets Right 4.
                return (T)((dynamic)X + Width);
            }
        }

        /// <summary>
        /// Z position of back border.
        /// </summary>
        public T Back
        {
            get
            {
                return Z;
            }
        }
        /// <summary>
        /// Z position of front border.
        /// </summary>
        public T Front
        {
            get
            {
                // Front is the far edge on Z. Z 2 and Depth 3 give Front 5, and Back stays at Z.
                return (T)((dynamic)Z + Depth);
            }
        }

        /// <summary>
        /// Size of this entity.
        /// </summary>
        public Size3D<T> Size
        {
            get
            {
                return new Size3D<T>(Width, Height, Depth);
            }
            // This changes only the size. The position stays where it was, so Right, Bottom and
            // Front move.
            set
            {
                Width = value.Width;
                Height = value.Height;
                Depth = value.Depth;
            }
        }

        /// <summary>
        /// Creates new instance of Box
        /// </summary>
        /// <param name="X">X position of this box</param>
        /// <param name="Y">Y position of this box</param>
        /// <param name="Z">Z position of this box</param>
        /// <param name="Width">Width of this box</param>
        /// <param name="Height">Height of this box</param>
        /// <param name="Depth">Depth of this box</param>
        public Box(T X, T Y, T Z, T Width, T Height, T Depth)
        {
            this.X = X;
            this.Y = Y;
            this.Z = Z;
            this.Width = Width;
            this.Height = Height;
            this.Depth = Depth;
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type. 
        /// </summary>
        /// <param name="Other">An object to compare with this object.</param>
        /// <returns>true if the current object is equal to the Other parameter; otherwise, false.</returns>
        public bool Equals(Box<T> Other)
        {
            // Plain field-by-field equality using T.Equals, with no tolerance. For float, a box
            // whose X is NaN equals another box with NaN in X.
            return X.Equals(Other.X) && Y.Equals(Other.Y) && Z.Equals(Other.Z) &&
                    Width.Equals(Other.Width) && Height.Equals(Other.Height) && Depth.Equals(Other.Depth);
        }

        /// <summary>
        /// Determines whether this box intersects specified Box. 
        /// </summary>
        /// <param name="BoundingBox">The Box to test for intersection.</param>
        /// <returns>true if the outher box has any part in common.</returns>
        public bool Intersects(Box<T> BoundingBox)
        {
            // Edges are inclusive on every axis: boxes that only touch at a face count as
            // intersecting. The Z test is the same check with the operands swapped. Operators
            // resolve at run time, so a T without <= or >= throws there, not at compile time.
            return ((dynamic)Left <= BoundingBox.Right && (dynamic)BoundingBox.Left <= Right) &&
                    ((dynamic)Top <= BoundingBox.Bottom && (dynamic)BoundingBox.Top <= Bottom) &&
                    ((dynamic)Front >= BoundingBox.Back && (dynamic)BoundingBox.Front >= Back);
        }

        /// <summary>
        /// Offsets this box by specified values.
        /// </summary>
        /// <param name="Box">Box to offset</param>
        /// <param name="X">Value to be added to X position of this box</param>
        /// <param name="Y">Value to be added to Y position of this box</param>
        /// <param name="Z">Value to be added to Z position of this box</param>
        /// <returns>Offseted Box</returns>
        public static Box<T> Offset(Box<T> Box, T X, T Y, T Z)
        {
            // Each sum is cast back to T as in Right, so for narrow types such as byte, where the
            // sum is an int, it wraps without an overflow check. Size is copied unchanged.
            return new Box<T>((T)((dynamic)Box.X + X), (T)((dynamic)Box.Y + Y), (T)((dynamic)Box.Z + Z), Box.Width, Box.Height, Box.Depth);
        }

        /// <summary>
        /// Offsets this box by specified values.
        /// </summary>
        /// <param name="OffsetX">Value to be added to X position of this box</param>
        /// <param name="OffsetY">Value to be added to Y position of this box</param>
        /// <param name="OffsetZ">Value to be added to Z position of this box</param>
        /// <returns>Offseted Box</returns>
        public Box<T> Offset(T OffsetX, T OffsetY, T OffsetZ)
        {
            // The same move as the static Offset, applied to this box. It returns a new box and
            // leaves this one unchanged.
            return new Box<T>((T)((dynamic)X + OffsetX), (T)((dynamic)Y + OffsetY), (T)((dynamic)Z + OffsetZ), Width, Height, Depth);
        }
    }
}
