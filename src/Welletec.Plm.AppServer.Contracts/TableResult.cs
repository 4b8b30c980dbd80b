/*
 * Data contract wrapping a single value of a table result.
 */
using System;
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts
{
    [DataContract]
    public class TableResult
    {
        public TableResult()
        {
        }

        /// <summary>
        /// Accepts only null, a string or a byte array; any other value throws ArgumentException.
        /// </summary>
        public TableResult(object value)
        {
            if (value == null || value is string || value is byte[])
            {
                Value = value;
            }
            else
            {
                throw new ArgumentException();
            }
        }

        [DataMember]
        public object Value { get; set; }
    }
}
