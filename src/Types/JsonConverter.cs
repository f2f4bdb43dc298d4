/*
 * Turns values into Newtonsoft JValue tokens that always hold strings, the same string form the
 * Parse methods read back. The non-generic overloads cover bool, integer and string types, the
 * generic one covers enums, and ToJsonArray maps a list through a converter it is given.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace RST.Types
{
    class JsonConverter
    {
        /// <summary>
        /// Reached for types without an exact overload; enums become their ToString text and every
        /// other type throws NotImplementedException.
        /// </summary>
        static internal JValue ToJson<T>(T data)
        {
            Type type = typeof(T);
            if (type.IsEnum)
            {
                return JValue.CreateString(data.ToString());
            }
            throw new NotImplementedException("Unknown type Json conversion for type: " + type.FullName);
        }

        /// <summary>
        /// bool.ToString gives "True" or "False", capitalised.
        /// </summary>
        static internal JValue ToJson(bool data)
        {
            return JValue.CreateString(data.ToString());
        }

        static internal JValue ToJson(int data)
        {
            return JValue.CreateString(data.ToString());
        }

        static internal JValue ToJson(uint data)
        {
            return JValue.CreateString(data.ToString());
        }

        static internal JValue ToJson(Int64 data)
        {
            return JValue.CreateString(data.ToString());
        }

        static internal JValue ToJson(UInt64 data)
        {
            return JValue.CreateString(data.ToString());
        }

        static internal JValue ToJson(string data)
        {
            return JValue.CreateString(data.ToString());
        }

        /// <summary>
        /// Keeps list order; an empty list gives an empty array.
        /// </summary>
        static internal JArray ToJsonArray<T>(List<T> list, Func<T, JValue> converter)
        {
            JArray a = new JArray();
            foreach (var item in list)
            {
                a.Add(converter(item));
            }

            return a;
        }
    }

}
