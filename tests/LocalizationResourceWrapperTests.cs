/*
 * Tests the localization wrapper against the resource class it reads from, reaching that class by
 * reflection because its properties are non-public statics. Each string property's name doubles as
 * a GetString key. Dispose resets the shared culture after every test, so a language set in one
 * test cannot leak into the next.
 */
using System;
using System.Globalization;
using System.Reflection;
using LocationSelectorCtrlRes;
using Xunit;

namespace Tests
{
    public class LocalizationResourceWrapperTests : IDisposable
    {
        static readonly Type Resources = typeof(LocalizationResourceWrapper).Assembly.GetType("LocationSelectorCtrlRes.Resources");

        readonly LocalizationResourceWrapper wrapper = new LocalizationResourceWrapper();

        // SetLanguage sets a static culture: put the neutral one back after each test
        public void Dispose()
        {
            Resources.GetProperty("Culture", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }

        [Fact]
        public void GetString_ResolvesEveryStringTheResourcesClassDeclares()
        {
            // The Culture property is among these, so only string-typed properties are used as
            // keys.
            foreach (var property in Resources.GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
            {
                if (property.PropertyType == typeof(string))
                {
                    Assert.False(string.IsNullOrEmpty(wrapper.GetString(property.Name)), property.Name);
                }
            }
            Assert.Equal("The climate server returned an error:\nError number: {0}\nError description: {1}",
                wrapper.GetString("LocSelCtl_DlgMsg_ClimateServerError"));
            Assert.Null(wrapper.GetString("LocSelCtl_NoSuchString"));
        }

        [Fact]
        public void SetLanguage_FallsBackToNeutralTextAndRejectsABadName()
        {
            // The neutral text is expected, since German lookups fall back to it.
            wrapper.SetLanguage("de-DE");
            Assert.Equal("Station", wrapper.GetString("LocSelCtl_Title_Station"));
            Assert.Throws<CultureNotFoundException>(() => wrapper.SetLanguage("not a culture"));
        }

        [Fact]
        public void GetImage_LoadsTheExclamationImage()
        {
            var image = wrapper.GetImage("ExclamationImage");
            Assert.Equal(new System.Drawing.Size(16, 16), image.Size);
            // An unknown image name gives null rather than an exception, just like an unknown
            // string.
            Assert.Null(wrapper.GetImage("NoSuchImage"));
        }
    }
}
