/*
 * Checks how the either type from Functional runs delegates: Fold calls only the delegate for the
 * side that is present, Foldr maps a Right and passes a Left through as the same instance, Foldl
 * turns a Left into a Right, and an exception thrown by a delegate comes back as a Left.
 */
using System;
using Functional;
using Xunit;

namespace BacklitKeyboardLib.Tests
{
    public class EitherTests
    {
        [Fact]
        public void FoldRunsOnlyThePresentSide()
        {
            var ran = "";
            var left = either.Left<Exception, int>(new InvalidOperationException());
            Assert.True(left.Fold(l => { ran += "L"; }, r => { ran += "R"; }).Left is InvalidOperationException);
            Assert.Equal(7, either.Right<Exception, int>(7).Fold(l => { ran += "L"; }, r => { ran += "R"; }).Right);
            // The shared string shows that each Fold ran exactly one delegate, the left one first.
            Assert.Equal("LR", ran);

            Assert.Equal("x", either.Left<int, int>(1).Fold(l => "x", r => "y").Left);
            Assert.Equal("y", either.Right<int, int>(1).Fold(l => "x", r => "y").Right);
        }

        [Fact]
        public void FoldrMapsRightAndFoldlMapsLeft()
        {
            var error = new InvalidOperationException();
            Assert.Equal(4, either.Right<Exception, int>(2).Foldr(r => r * 2).Right);
            Assert.Same(error, either.Left<Exception, int>(error).Foldr(r => r * 2).Left);
            Assert.True(either.Left<string, int>("not an exception").Foldr(r => r).IsLeft);

            Assert.Equal(3, either.Left<string, int>("abc").Foldl(l => l.Length).Right);
            // Foldl on a Right yields a Left, the reverse of the pass-through that Foldr gives a
            // Left.
            Assert.True(either.Right<string, int>(1).Foldl(l => l.Length).IsLeft);
        }

        [Fact]
        public void ThrowingDelegateBecomesLeft()
        {
            var error = new InvalidOperationException();
            Assert.Same(error, either.Right<Exception, int>(1).Fold(l => { }, r => throw error).Left);
            Assert.Same(error, either.Right<Exception, int>(1).Foldr(r => throw error).Left);
            Assert.Same(error, either.Right<Exception, int>(1).Foldr((Func<int, int>)(r => throw error)).Left);
            Assert.Same(error, either.Left<string, int>("x").Foldl(l => throw error).Left);
            // With a string left type the exception cannot be stored, so the Left is expected to
            // be null and no exception escapes the call.
            Assert.Null(either.Right<int, int>(1).Fold<string, string>(l => "x", r => throw error).Left);
        }
    }
}
