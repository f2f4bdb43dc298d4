using System;
using System.Collections.Generic;
using System.Reflection;
using RST.Common.Constants.ControllerFlags;
using RST.Common.Constants.ControllerFeatures;
using RST.Common.Constants.DeviceType;
using RST.Common.Constants.DiskState;
using RST.Common.Constants.DiskType;
using RST.Common.Constants.DiskUsage;
using RST.Common.Constants.PersistentEvents;
using RST.Common.Constants.SystemFeatures;
using RST.Common.Constants.SystemStatus;
using RST.Common.Constants.PhyDeviceType;
using RST.Common.Constants.PhySpeed;
using RST.Common.Constants.PcieBusWidth;
using RST.Common.Constants.PcieBusSpeed;
using RST.Common.Constants.ControllerType;

namespace RST.Types
{
    /// <summary>
    /// String-to-value conversion shared by every record type; all JSON fields pass through here as
    /// strings.
    /// </summary>
    class TypeConverter
    {
        /// <summary>
        /// Converts a string to any primitive type, .NET types and enums
        /// </summary>
        /// <param name="data">String representation of the type</param>
        /// <typeparam name="T">Type to convert to</typeparam>
        /// <exception cref="InvalidCastException">When the conversion isn't possible</exception>
        /// <exception cref="ArgumentNullException">If the string is null</exception>
        /// <exception cref="FormatException">If the string does not contain data of type T</exception>
        public static T Parse<T>(string data)
        {
            // Null input is fine only for types whose default is null, such as string or nullable
            // types; value types like uint or bool throw.
            if(data == null)
            {
                if(default(T) == null)
                {
                    return default(T);
                }
                throw new ArgumentNullException();
            }
            // Nullable types are unwrapped so Enum.Parse and Convert.ChangeType see the real
            // target type.
            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            // The enum test applies to a nullable enum's underlying type and to T itself
            // otherwise.
            if((Nullable.GetUnderlyingType(typeof(T))?.GetTypeInfo().IsEnum).GetValueOrDefault(typeof(T).GetTypeInfo().IsEnum))
            {
                //it's an enum, parse it
                try
                {
                    return (T)Enum.Parse(type, data);
                }
                catch
                {
                    //if it fails then that value is reserved in this version. Just convert it to the max value which is equivalent to unknown
                    return (T)Enum.ToObject(type, ulong.MaxValue);
                }
            }
            else
            {
                // Convert.ChangeType uses the current culture, so decimal separators and similar
                // formats follow the machine's settings.
                return (T)Convert.ChangeType(data, type);    
            }
        }

        /// <summary>
        /// Converts a numeric string to a HashSet of enums based on a bit field
        /// </summary>
        /// <param name="data">The decimal form of the bit field</param>
        /// <typeparam name="T">Enum base type of bit field</typeparam>
        public static HashSet<T> ParseBitField<T>(string data)
        {
            // The mask must be a non-negative decimal integer; null, hex or negative input throws
            // from UInt64.Parse.
            return ConvertToBitField<T>(UInt64.Parse(data));
        }

        /// <summary>
        /// Converts a bit field to a HashSet of enums
        /// </summary>
        /// <param name="bitField">The bit field</param>
        /// <typeparam name="T">Enum base type of bit field</typeparam>
        /// <exception cref="RstDataException">Thrown if the type is not an enum</exception>
        public static HashSet<T> ConvertToBitField<T>(ulong bitField)
        {
            HashSet<T> list = new HashSet<T>();
            // The enum check comes after the set is created, but nothing is added before a
            // non-enum type throws.
            if (!typeof(T).IsEnum) throw new RstDataException("BitField base is not an enum");
            foreach (T value in Enum.GetValues(typeof(T)))
            {
                ulong converted = (ulong)Convert.ChangeType(value, typeof(ulong));
                // Zero-valued members are skipped because every mask contains them, and multi-bit
                // members count only when all their bits are set; with mask 6, a member of value 2
                // is in and one of value 3 is not.
                if(converted != 0 && (bitField & converted) == converted)
                {
                    list.Add(value);
                }
            }
            return list;
        }
    }
}
