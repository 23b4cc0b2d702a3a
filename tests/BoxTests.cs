/*
 * Checks Box and Size3D through their public members: edges derived from position and size,
 * resizing in place, field-by-field equality, overlap including shared faces, and offsets in both
 * instance and static form. Byte boxes near the top of their range show that sums wrap around.
 */
using Norsaren.Primitives.Math;
using Xunit;

namespace Norsaren.Tests
{
    /// <summary>
    /// Tests of Box and Size3D.
    /// </summary>
    public class BoxTests
    {
        [Fact]
        public void EdgesComeFromPositionAndSize()
        {
            Box<int> Box = new Box<int>(1, 2, 3, 4, 5, 6);
            // The expected edges for position 1,2,3 and size 4,5,6 are Right 1+4=5, Bottom 2+5=7
            // and Front 3+6=9. For the byte box, 250+10=260 wraps to 4.
            Assert.Equal(new[] { 1, 5, 2, 7, 3, 9 }, new[] { Box.Left, Box.Right, Box.Top, Box.Bottom, Box.Back, Box.Front });
            Assert.Equal((byte)4, new Box<byte>(250, 0, 0, 10, 1, 1).Right);
        }

        [Fact]
        public void SizeIsReadAndSetWithPositionKept()
        {
            Box<int> Box = new Box<int>(1, 2, 3, 4, 5, 6);
            Assert.True(Box.Size.Equals(new Size3D<int>(4, 5, 6)));
            Box.Size = new Size3D<int>(7, 8, 9);
            Assert.True(Box.Equals(new Box<int>(1, 2, 3, 7, 8, 9)));
            // Right follows the new width while X stays 1, so it is 1+7=8.
            Assert.Equal(8, Box.Right);
        }

        [Fact]
        public void EqualsComparesEveryField()
        {
            Box<int> Box = new Box<int>(1, 2, 3, 4, 5, 6);
            Assert.True(Box.Equals(new Box<int>(1, 2, 3, 4, 5, 6)));
            Assert.False(Box.Equals(new Box<int>(1, 2, 3, 4, 5, 7)));
            Assert.True(new Size3D<int>(1, 2, 3).Equals(new Size3D<int>(1, 2, 3)));
            Assert.False(new Size3D<int>(1, 2, 3).Equals(new Size3D<int>(1, 9, 3)));
        }

        [Fact]
        public void IntersectsCountsOverlapAndTouchingFaces()
        {
            Box<int> Box = new Box<int>(0, 0, 0, 10, 10, 10);
            Assert.True(Box.Intersects(new Box<int>(5, 5, 5, 10, 10, 10)));
            // This box starts at X 10, exactly where the first box ends, so faces that only touch
            // still count as intersecting. The Z of 11 on the next line lies one past that edge.
            Assert.True(Box.Intersects(new Box<int>(10, 0, 0, 5, 5, 5)));
            Assert.False(Box.Intersects(new Box<int>(0, 0, 11, 5, 5, 5)));
        }

        [Fact]
        public void OffsetMovesPositionAndKeepsSize()
        {
            Box<int> Box = new Box<int>(1, 2, 3, 4, 5, 6);
            Box<int> Expected = new Box<int>(11, 3, 5, 4, 5, 6);
            Assert.True(Box.Offset(10, 1, 2).Equals(Expected));
            Assert.True(Box<int>.Offset(Box, 10, 1, 2).Equals(Expected));
            // Neither form of Offset may change the box it was given.
            Assert.True(Box.Equals(new Box<int>(1, 2, 3, 4, 5, 6)));

            Box<byte> Narrow = new Box<byte>(250, 0, 0, 10, 1, 1);
            Box<byte> NarrowExpected = new Box<byte>(4, 1, 2, 10, 1, 1);
            Assert.True(Narrow.Offset(10, 1, 2).Equals(NarrowExpected));
            Assert.True(Box<byte>.Offset(Narrow, 10, 1, 2).Equals(NarrowExpected));
        }
    }
}
