using System;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace BrataLia.Converters.JsonConverters
{
    /// <summary>
    /// Resolves members as the default resolver does, except that a member written through an
    /// IEmptyForUnsetConverter yields Sentinel instead of null, or instead of throwing when the
    /// object its getter reads through is null, so that the converter writes "".
    /// </summary>
    public class NullSafeContractResolver : DefaultContractResolver
    {
        public static readonly object Sentinel = new object();

        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            var property = base.CreateProperty(member, memberSerialization);
            if (property.Converter is IEmptyForUnsetConverter && property.ValueProvider != null)
            {
                property.ValueProvider = new SentinelValueProvider(property.ValueProvider);
            }
            return property;
        }

        private class SentinelValueProvider : IValueProvider
        {
            private readonly IValueProvider _inner;

            public SentinelValueProvider(IValueProvider inner)
            {
                _inner = inner;
            }

            public object GetValue(object target)
            {
                try
                {
                    return _inner.GetValue(target) ?? Sentinel;
                }
                catch (JsonSerializationException ex) when (ex.InnerException is NullReferenceException)
                {
                    return Sentinel;
                }
            }

            public void SetValue(object target, object value) => _inner.SetValue(target, value);
        }
    }
}
