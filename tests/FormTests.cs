/*
 * Tests the Custom case of Form.FormProps: it keeps the given attribute list as is, reports tag 0,
 * compares and hashes by list content, and prints each attribute. A helper builds fresh lists, so
 * values with equal content never share a list.
 */
namespace Reactstrap.Tests
{
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;
    using Fable.React.Props;
    using Xunit;

    public class FormTests
    {
        /// <summary>
        /// Each name becomes Attr(name, name + "-value"), so "id" gives Attr("id", "id-value").
        /// </summary>
        private static FSharpList<HTMLAttr> Attrs(params string[] names) =>
            ListModule.OfArray(System.Array.ConvertAll(names, name => HTMLAttr.NewAttr(name, name + "-value")));

        [Fact]
        public void NewCustomKeepsTheList()
        {
            var list = Attrs("id", "method");
            var props = Form.FormProps.NewCustom(list);
            Assert.Same(list, props.Item);
            Assert.Equal(0, props.Tag);
        }

        [Fact]
        public void EqualityIsStructural()
        {
            // Separate Attrs calls give distinct lists with equal content, so these checks pass
            // only if equality compares contents rather than references.
            var props = Form.FormProps.NewCustom(Attrs("id", "method"));
            var same = Form.FormProps.NewCustom(Attrs("id", "method"));
            var other = Form.FormProps.NewCustom(Attrs("id"));
            var comparer = LanguagePrimitives.GenericEqualityComparer;

            Assert.True(props.Equals(same));
            Assert.True(props.Equals((object)same));
            Assert.True(props.Equals(same, comparer));
            Assert.False(props.Equals(other));
            Assert.False(props.Equals((object)other));
            Assert.False(props.Equals(other, comparer));

            // Null and values of another type must give false, not throw, on all three Equals
            // overloads.
            Assert.False(props.Equals((Form.FormProps)null));
            Assert.False(props.Equals((object)null));
            Assert.False(props.Equals(null, comparer));
            Assert.False(props.Equals("id"));
            Assert.False(props.Equals("id", comparer));
        }

        [Fact]
        public void HashFollowsTheList()
        {
            var list = Attrs("id", "method");
            var props = Form.FormProps.NewCustom(list);
            var comparer = LanguagePrimitives.GenericEqualityComparer;

            Assert.Equal(Form.FormProps.NewCustom(Attrs("id", "method")).GetHashCode(), props.GetHashCode());
            // The comparer hash adds a fixed constant to the list's own hash, so it depends only
            // on the list contents.
            Assert.Equal(-1640531527 + list.GetHashCode(comparer), props.GetHashCode(comparer));
        }

        [Fact]
        public void ToStringShowsEachAttribute()
        {
            var props = Form.FormProps.NewCustom(Attrs("id", "method"));
            Assert.Equal("Custom [Attr (\"id\", \"id-value\"); Attr (\"method\", \"method-value\")]", props.ToString());
        }
    }
}
