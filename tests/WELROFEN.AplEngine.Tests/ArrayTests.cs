using System;
using System.Linq;
using System.Threading.Tasks;
using WELROFEN.AplEngine;
using Xunit;

namespace WELROFEN.AplEngine.Tests
{
    public class ArrayTests
    {
        /// <summary>
        /// Runs before every test, because xUnit makes a new instance for each one.
        /// </summary>
        public ArrayTests() { Behind.Licensed(); }

        readonly int[,] matrix = { { 1, 2, 3 }, { 4, 5, 6 } };
        readonly int[,,] cube = { { { 1, 2 }, { 3, 4 } }, { { 5, 6 }, { 7, 8 } } };

        [Fact]
        public void SelectionCompressesReplicatesExpandsIndexesAndAssigns()
        {
            Assert.Equal(new[] { 1, 3 }, new[] { true, false, true }.ACompress(new[] { 1, 2, 3 }));
            // On axis 1 the mask keeps columns 0 and 2.
            Assert.Equal(new[,] { { 1, 3 }, { 4, 6 } }, new[] { true, false, true }.ACompress(matrix, 1));
            // Axis 2 is the last axis of the cube, so only the second item of each line stays.
            Assert.Equal(new[,,] { { { 2 }, { 4 } }, { { 6 }, { 8 } } }, new[] { false, true }.ACompress(cube, 2));
            Assert.Equal(new[,,] { { { 5, 6 }, { 7, 8 } } }, new[] { false, true }.ACompress(cube, 0));
            // The counts 2, 0, 1 repeat 'a' twice, drop 'b' and keep 'c' once.
            Assert.Equal(new[] { 'a', 'a', 'c' }, new[] { 2, 0, 1 }.Replicate(new[] { 'a', 'b', 'c' }));
            // Each false slot takes the fill 0, and each true slot takes the next item.
            Assert.Equal(new[] { 1, 0, 2 }, new[] { true, false, true }.AExpand(new[] { 1, 2 }));
            Assert.Equal(new[] { 30, 10 }, new[] { 10, 20, 30 }.AIndex(new[] { 2, 0 }));
            // This picks items 0 and 2 of row 1.
            Assert.Equal(new[] { 4, 6 }, matrix.AIndex(1, new[] { 0, 2 }));
            var values = new[] { 1, 2, 3 };
            Assert.Equal(new[] { 9, 2, 8 }, values.AIndexAssign(new[] { 0, 2 }, new[] { 9, 8 }));
            // AIndexAssign returns a copy and leaves its source untouched.
            Assert.Equal(new[] { 1, 2, 3 }, values);
            // A null index selects every column of row 1.
            Assert.Equal(new[,] { { 1, 2, 3 }, { 0, 0, 0 } }, matrix.AIndexAssign(1, null, new[] { 0, 0, 0 }));
        }

        [Fact]
        public void SelectionRejectsABadAxisOrLength()
        {
            // An out-of-range axis gives DOMAIN ERROR here, while ARotate reports AXIS ERROR.
            Assert.Equal("DOMAIN ERROR", Assert.Throws<Exception>(() => new[] { true }.ACompress(cube, 3)).Message);
            // A one-item mask is not stretched to the length 2 of axis 0.
            Assert.Equal("LENGTH ERROR", Assert.Throws<Exception>(() => new[] { true }.ACompress(matrix, 0)).Message);
            Assert.Equal("LENGTH ERROR", Assert.Throws<Exception>(() => new[] { true, false }.AExpand(new[] { 1, 2 })).Message);
            Assert.Equal("LENGTH ERROR", Assert.Throws<Exception>(() => new[] { 1, 2 }.AIndexAssign(new[] { 0 }, new[] { 1, 2 })).Message);
        }

        [Fact]
        public void SearchFindsPositionsMembersAndSubstrings()
        {
            Assert.Equal(new[] { 0, 1, 2, 3 }, 4.AIota());
            Assert.Equal(1, new[] { 5, 6, 7, 6 }.AIota(6));
            // A value that is not found gives the vector length, here 4.
            Assert.Equal(4, new[] { 5, 6, 7, 6 }.AIota(9));
            Assert.Equal("RANK ERROR", Assert.Throws<Exception>(() => new[] { 4, 5 }.AIota()).Message);
            Assert.Equal(new[] { false, true }, new[] { 1, 4 }.AEpsilon(new[] { 4, 5 }));
            Assert.Equal(new[] { true, false }, new[] { 1, 4 }.AEpsilon(1));
            Assert.Equal(new[,] { { false, true }, { true, false } }, new[,] { { 1, 2 }, { 3, 4 } }.AEpsilon(new[] { 2, 3 }));
            // A matrix on the right is searched over all of its items.
            Assert.Equal(new[] { true, false }, new[] { 1, 9 }.AEpsilon(matrix));
            // Items keep the order of their first occurrence.
            Assert.Equal(new[] { 3, 1, 2 }, new[] { 3, 1, 3, 2, 1 }.AUnique());
            // Each row marks the start of a match; "xab" is padded with 0 to the width of the
            // longest string.
            Assert.Equal(new[,] { { 1, 0, 1, 0 }, { 0, 1, 0, 0 } }, AplEngine.AFind("ab", new[] { "abab", "xab" }));
            // Overlapping matches count: "aa" starts at 0 and at 1.
            Assert.Equal(new[] { 1, 1, 0 }, AplEngine.QuadSS("aaa", "aa"));
            // An empty pattern marks every position, and shorter rows are padded with 0.
            Assert.Equal(new[,] { { 1, 1, 0 }, { 1, 1, 1 } }, AplEngine.AFind("", new[] { "ab", "xyz" }));
        }

        [Fact]
        public void ShapeFunctionsReshapeRavelCatenateTakeDropAndTranspose()
        {
            Assert.Equal(new[] { 2, 3 }, matrix.ARho());
            Assert.Equal(new[,] { { 1, 2, 3 }, { 1, 2, 3 } }, new[] { 1, 2, 3 }.ARho(2, 3));
            // Items cycle: 5 from 3 gives 1 2 3 1 2.
            Assert.Equal(new[] { 1, 2, 3, 1, 2 }, new[] { 1, 2, 3 }.ARho(5));
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, matrix.ARavel());
            Assert.Equal(new object[] { 1, 2, 3, 4, 5, 6 }, ((object)matrix).ARavel());
            Assert.Equal(0, 5.ARank());
            Assert.Equal(3, cube.ARank());
            Assert.Equal(new[] { 1, 2, 3 }, new[] { 1, 2 }.ACatenate(3));
            Assert.Equal(new[,] { { 7, 1, 2, 3 }, { 8, 4, 5, 6 } }, new[] { 7, 8 }.ACatenate(matrix));
            // The scalar is extended into a whole row on axis 0.
            Assert.Equal(new[,] { { 0, 0, 0 }, { 1, 2, 3 }, { 4, 5, 6 } }, 0.ACatenate(matrix, 0));
            // A one-item vector cannot supply a column for two rows.
            Assert.Equal("LENGTH ERROR", Assert.Throws<Exception>(() => new[] { 7 }.ACatenate(matrix)).Message);
            Assert.Equal(new[] { 1, 2, 3, 0, 0 }, new[] { 1, 2, 3 }.ATake(5));
            // Negative counts take from the end and pad at the front.
            Assert.Equal(new[] { 0, 0, 1, 2, 3 }, new[] { 1, 2, 3 }.ATake(-5));
            // Text pads with spaces, not zeros.
            Assert.Equal("  ab", "ab".ATake(-4));
            Assert.Equal(new[,] { { 5, 6 } }, matrix.ATake(-1, -2));
            Assert.Equal(new[] { 3, 4, 5 }, new[] { 1, 2, 3, 4, 5 }.ADrop(2));
            Assert.Equal(new[,] { { 1, 4 }, { 2, 5 }, { 3, 6 } }, matrix.ATranspose());
            // A transpose reverses all the axes, so t[i,j,k] = cube[k,j,i]; for example t[0,0,1] =
            // cube[1,0,0] = 5.
            var t = cube.ATranspose();
            Assert.Equal(new[] { 5, 2, 3, 8 }, new[] { t[0, 0, 1], t[1, 0, 0], t[0, 1, 0], t[1, 1, 1] });
        }

        [Fact]
        public void RandomRollsStayInRangeAndDealsAreDistinct()
        {
            Assert.InRange(6.ARoll(), 0, 5);
            var rolls = new[] { 1, 3, 1000 }.ARoll();
            // A bound of 1 can only roll 0.
            Assert.Equal(0, rolls[0]);
            Assert.InRange(rolls[1], 0, 2);
            var grid = new[,] { { 1, 2, 3 }, { 4, 5, 6 } }.ARoll();
            Assert.Equal(new[] { 2, 3 }, grid.ARho());
            Assert.Equal(0, grid[0, 0]);
            var dealt = 5.ADeal(5);
            // Dealing 5 from 5 must give a permutation of 0..4.
            Assert.Equal(new[] { 0, 1, 2, 3, 4 }, dealt.OrderBy(v => v));
            var three = 3.ADeal(10);
            Assert.Equal(3, three.Distinct().Count());
            Assert.All(three, v => Assert.InRange(v, 0, 9));
        }

        [Fact]
        public void RollsFromSeveralThreadsKeepTheSharedGeneratorWorking()
        {
            // 10000 draws from 1000 would practically never all be equal unless the shared
            // generator had stopped working after concurrent use.
            var bounds = Enumerable.Repeat(1000, 10000).ToArray();
            var square = bounds.ARho(100, 100);
            Parallel.For(0, 200, i => { if (i % 2 == 0) bounds.ARoll(); else square.ARoll(); });
            Assert.True(bounds.ARoll().Distinct().Count() > 1);
        }
    }
}
