/*
 * Describes a stored file by size, a nullable CRC-32 checksum and two pairs of creation and
 * modification times. Equality covers checksum, size, CreatedAt and ModifiedAt but not the UTC
 * pair. The hash comes from the checksum alone, which stays consistent because equal instances
 * always share a checksum. The nested Crc32 struct wraps a long, converts implicitly to and from
 * long, and prints as hexadecimal.
 */
using System;
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.Models
{
    [DataContract]
    public class FileProperties : IEquatable<FileProperties>
    {
        /// <summary>
        /// Размер файла.
        /// </summary>
        [DataMember(Name = "size")]
        public long Size { get; set; }

        /// <summary>
        /// Контрольная сумма.
        /// </summary>
        [DataMember(Name = "checksum", IsRequired = false)]
        public Crc32? Checksum { get; set; }

        /// <summary>
        /// Дата создания файла на сервере.
        /// </summary>
        [DataMember(Name = "createdAt")]
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// Дата изменения файла на сервере.
        /// </summary>
        [DataMember(Name = "modifiedAt")]
        public DateTime ModifiedAt { get; set; }

        /// <summary>
        /// Not part of Equals, so instances that differ only in CreatedUtc or ModifiedUtc compare
        /// equal.
        /// </summary>
        [DataMember(Name = "createdUtc")]
        public DateTime CreatedUtc { get; set; }

        [DataMember(Name = "modifiedUtc")]
        public DateTime ModifiedUtc { get; set; }

        public override bool Equals(object obj)
        {
            return Equals(obj as FileProperties);
        }

        /// <summary>
        /// The class has no == overload, so == between two FileProperties compares references; use
        /// Equals to compare values.
        /// </summary>
        public bool Equals(FileProperties other)
        {
            if (other is null)
            {
                return false;
            }

            // Lifted nullable comparison: two missing checksums match, but a missing one never
            // matches a present one.
            if (Checksum != other.Checksum)
            {
                return false;
            }

            if (Size != other.Size)
            {
                return false;
            }

            // DateTime equality compares ticks only, so the same clock time with a different
            // DateTimeKind counts as equal.
            if (CreatedAt != other.CreatedAt)
            {
                return false;
            }

            if (ModifiedAt != other.ModifiedAt)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// A null Checksum hashes to zero, so every instance without a checksum gets the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return Checksum.GetHashCode();
        }

        /// <summary>
        /// Value type wrapping a long; default(Crc32) has Value 0 and equals new Crc32(0).
        /// </summary>
        [DataContract]
        public struct Crc32 : IEquatable<Crc32>, IConvertible
        {
            /// <summary>
            /// Значение контрольной суммы.
            /// </summary>
            [DataMember(Name = "value")]
            public long Value { get; set; }

            public Crc32(long value)
            {
                Value = value;
            }

            public static bool operator ==(Crc32 left, Crc32 right)
            {
                return left.Equals(right);
            }

            public static bool operator !=(Crc32 left, Crc32 right)
            {
                return !(left == right);
            }

            /// <summary>
            /// With the implicit conversions, Crc32 c = 255; compiles, and a Crc32 can be used
            /// wherever a long is expected.
            /// </summary>
            public static implicit operator long(Crc32 value) => value.Value;

            public static implicit operator Crc32(long value) => new Crc32(value);

            /// <summary>
            /// Uppercase hexadecimal with no prefix: 255 prints "FF", and a negative value prints
            /// all 16 hex digits of its two's complement.
            /// </summary>
            public override string ToString()
            {
                return Value.ToString("X");
            }

            /// <summary>
            /// Only a boxed Crc32 can match; a boxed long with the same number returns false.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj is Crc32 other)
                {
                    return Equals(other);
                }

                return false;
            }

            public bool Equals(Crc32 other)
            {
                return Value == other.Value;
            }

            public override int GetHashCode()
            {
                return Value.GetHashCode();
            }

            #region IConvertible Support

            public TypeCode GetTypeCode()
            {
                return TypeCode.Int64;
            }

            /// <summary>
            /// Only long and string targets are handled, each through its matching method below;
            /// any other type throws NotSupportedException.
            /// </summary>
            public object ToType(Type conversionType, IFormatProvider provider)
            {
                if (conversionType == typeof(long))
                {
                    return ToInt64(provider);
                }

                if (conversionType == typeof(string))
                {
                    return ToString(provider);
                }

                throw new NotSupportedException();
            }

            /// <summary>
            /// Returns the struct itself, which the implicit conversion turns into Value.
            /// </summary>
            public long ToInt64(IFormatProvider provider)
            {
                return this;
            }

            /// <summary>
            /// The provider is ignored; the result is the same hex text as ToString().
            /// </summary>
            public string ToString(IFormatProvider provider)
            {
                return ToString();
            }

            public bool ToBoolean(IFormatProvider provider)
            {
                throw new NotSupportedException();
            }

            public byte ToByte(IFormatProvider provider)
            {
                throw new NotSupportedException();
            }

            public sbyte ToSByte(IFormatProvider provider)
            {
                throw new NotSupportedException();
            }

            public char ToChar(IFormatProvider provider)
            {
                throw new NotSupportedException();
            }

            public float ToSingle(IFormatProvider provider)
            {
                throw new NotSupportedException();
            }

            public double ToDouble(IFormatProvider provider)
            {
                throw new NotSupportedException();
            }

            public decimal ToDecimal(IFormatProvider provider)
            {
                throw new NotSupportedException();
            }

            public short ToInt16(IFormatProvider provider)
            {
                throw new NotSupportedException();
            }

            public int ToInt32(IFormatProvider provider)
            {
                throw new NotSupportedException();
            }

            public ushort ToUInt16(IFormatProvider provider)
            {
                throw new NotSupportedException();
            }

            public uint ToUInt32(IFormatProvider provider)
            {
                throw new NotSupportedException();
            }

            public ulong ToUInt64(IFormatProvider provider)
            {
                throw new NotSupportedException();
            }

            public DateTime ToDateTime(IFormatProvider provider)
            {
                throw new NotSupportedException();
            }

            #endregion
        }
    }
}
