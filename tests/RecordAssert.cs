using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.FSharp.Core;
using Xunit;

namespace NORMETO.TeltaLin.SDK.Tests
{
    /// <summary>
    /// Checks that every record's tests share. They go through the public comparison members only,
    /// with FSharp.Core's own comparers where a member takes one.
    /// </summary>
    internal static class RecordAssert
    {
        /// <summary>
        /// makeBase builds the same value afresh on each call. bumped holds that value with one
        /// field raised, in field order, so a value bumped in a later field must sort before one
        /// bumped in an earlier field, and all after the base. Every pair is checked both ways,
        /// through CompareTo(T) and CompareTo(object, IComparer); values differing in a field must
        /// be unequal and hash apart, and two bases built apart equal and hash alike.
        /// </summary>
        public static void OrdersEquatesAndHashesByFields<T>(Func<T> makeBase, params T[] bumped)
            where T : class, IComparable<T>, IEquatable<T>, IStructuralComparable, IStructuralEquatable
        {
            T first = makeBase();
            T second = makeBase();
            Assert.True(first.Equals(second));
            Assert.True(first.Equals((object)second));
            Assert.True(first.Equals(second, LanguagePrimitives.GenericEqualityComparer));
            Assert.Equal(first.GetHashCode(), second.GetHashCode());
            Assert.Equal(0, first.CompareTo(second));

            List<T> ascending = new[] { first }.Concat(bumped.Reverse()).ToList();
            for (int i = 0; i < ascending.Count; i++)
            {
                for (int j = 0; j < ascending.Count; j++)
                {
                    int expected = i.CompareTo(j);
                    Assert.True(expected == Math.Sign(ascending[i].CompareTo(ascending[j])), $"CompareTo(T), {i} against {j}");
                    Assert.True(expected == Math.Sign(ascending[i].CompareTo(ascending[j], LanguagePrimitives.GenericComparer)), $"CompareTo(object, IComparer), {i} against {j}");
                    if (i != j)
                    {
                        Assert.False(ascending[i].Equals(ascending[j]), $"Equals(T), {i} against {j}");
                        Assert.False(ascending[i].Equals(ascending[j], LanguagePrimitives.GenericEqualityComparer), $"Equals(object, IEqualityComparer), {i} against {j}");
                    }
                }
            }
            foreach (T value in bumped)
                Assert.NotEqual(first.GetHashCode(), value.GetHashCode());
        }

        /// <summary>
        /// A null sorts before a value and equals nothing; an object of another type throws
        /// InvalidCastException from both CompareTo overloads and is never equal.
        /// </summary>
        public static void HandlesNullAndOtherTypes<T>(T value)
            where T : class, IComparable<T>, IEquatable<T>, IStructuralComparable, IStructuralEquatable
        {
            Assert.Equal(1, value.CompareTo((T)null));
            Assert.Equal(1, ((IComparable)value).CompareTo(null));
            Assert.Equal(1, value.CompareTo(null, LanguagePrimitives.GenericComparer));
            Assert.Throws<InvalidCastException>(() => ((IComparable)value).CompareTo("another type"));
            Assert.Throws<InvalidCastException>(() => value.CompareTo("another type", LanguagePrimitives.GenericComparer));
            Assert.False(value.Equals((T)null));
            Assert.False(value.Equals((object)null));
            Assert.False(value.Equals((object)"another type"));
            Assert.False(value.Equals(null, LanguagePrimitives.GenericEqualityComparer));
            Assert.False(value.Equals("another type", LanguagePrimitives.GenericEqualityComparer));
        }

        /// <summary>
        /// left and right hold a NaN in the same double field and match elsewhere: Equals(T) counts
        /// them equal, Equals(object, IEqualityComparer) does not.
        /// </summary>
        public static void NaNEqualOnlyUnderTypedEquals<T>(T left, T right)
            where T : class, IEquatable<T>, IStructuralEquatable
        {
            Assert.True(left.Equals(right));
            Assert.False(left.Equals(right, LanguagePrimitives.GenericEqualityComparer));
        }
    }
}
