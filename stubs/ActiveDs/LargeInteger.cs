// Stand-in for ActiveDs, the ADSI COM type library, which does not exist without COM. Only
// LargeInteger with HighPart and LowPart, as Utils.SpecialCaseAttr casts to it. Under Mono's
// System.DirectoryServices no property value is ever a LargeInteger, so those casts fail and
// SpecialCaseAttr takes its own catch path ("< Value Changed >").
namespace ActiveDs
{
    public class LargeInteger
    {
        public int HighPart { get; set; }

        public int LowPart { get; set; }
    }
}
