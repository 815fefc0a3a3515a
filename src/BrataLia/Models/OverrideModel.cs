/*
 * Immutable pair of a code and its replacement code, both set once in the constructor; it inherits
 * BaseModel's change events but defines no settable properties.
 */
namespace BrataLia.Models
{
    public class OverrideModel : BaseModel
    {
        private readonly string _code;
        private readonly string _replacementCode;

        public OverrideModel(string code, string replacementCode)
        {
            _code = code;
            _replacementCode = replacementCode;
        }

        public string Code
        {
            get => _code;
        }

        public string ReplacementCode
        {
            get => _replacementCode;
        }
    }
}
