/*
 * Declares the service's state object and the request and response bodies that carry its settings.
 * Each class can be written to XML through its attributes and to a compact binary form through
 * Serialize and Deserialize. Every class follows one pattern: private fields behind plain
 * properties, CopyTo copying each field into another instance of the same class, and Clone
 * building a fresh instance and filling it through CopyTo. Serialize writes the fields in a fixed
 * sequence and Deserialize reads that same sequence back into the existing object. Each Set query
 * carries a value plus a VolatileMem flag, each Get query carries the flag, and each response
 * carries the single value read back.
 */
using Microsoft.Dss.Core.Attributes;

using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;


using W3C.Soap;

using Microsoft.Dss.Core;
using Microsoft.Dss.ServiceModel.Dssp;

namespace Robotics.Proxy
{
    /// <summary>
    /// State record with a nullable name and two float readings. Its binary form is a name-presence
    /// byte, the optional length-prefixed name, then two 4-byte floats, so a null name takes 9
    /// bytes in all.
    /// </summary>
    [DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "QualeRaState")]
    public class QualeRaState : IDssSerializable, ICloneable
    {
        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public QualeRaState()
        {
        }

        #endregion

        #region Fields

        /// <summary>
        /// May be null. Serialize, Deserialize and CopyTo all carry a null here through unchanged
        /// instead of replacing it with an empty string.
        /// </summary>
        private string _UserDeviceName;
        /// <summary>
        /// Stored and sent as a 4-byte single. BinaryWriter writes the raw bit pattern, so special
        /// values such as NaN or infinity come back from Deserialize as they went in.
        /// </summary>
        private float _Distance;
        /// <summary>
        /// Also a float, written after Distance. Swapping the two declarations would not change the
        /// wire, but swapping the two writes in Serialize would.
        /// </summary>
        private float _FrameNumber;
        #endregion
        #region Properties

        [DataMember(Order = -1)]
        public string UserDeviceName
        {
            get { return _UserDeviceName; }
            set { _UserDeviceName = value; }
        }

        [DataMember(Order = -1)]
        public float Distance
        {
            get { return _Distance; }
            set { _Distance = value; }
        }

        [DataMember(Order = -1)]
        public float FrameNumber
        {
            get { return _FrameNumber; }
            set { _FrameNumber = value; }
        }
        #endregion

        #region IDssSerializable Members

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The cast throws InvalidCastException when the target is not an QualeRaState, so
            // callers must pass an instance of this exact type or a subclass.
            var realTarget = (QualeRaState)target;
            // Field-by-field assignment gives a shallow copy, so the string reference is shared.
            // Strings cannot be mutated, so a later change to either object's name replaces that
            // object's reference and leaves the other untouched.
            realTarget._UserDeviceName = this._UserDeviceName;
            realTarget._Distance = this._Distance;
            realTarget._FrameNumber = this._FrameNumber;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Clone()
        {
            // Always constructs a QualeRaState, so a subclass that adds fields must override Clone
            // (and CopyTo) to get a copy of its own type with its own fields.
            var result = new QualeRaState();
            this.CopyTo(result);
            return result;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Example with the writer's default UTF-8 encoding: name "ab" gives the flag byte 1, a
            // length prefix of 2 and two character bytes, followed by 8 float bytes, 12 bytes in
            // total. An empty name gives 1 then 0 and no characters; null gives the lone 0.
            if (_UserDeviceName != null)
			{
				writer.Write( (byte) 1 );
				writer.Write( _UserDeviceName ); // String
			}
			else
			{
				writer.Write( (byte) 0 );
			}
            // The floats follow a variable-length string, so their offset depends on the name. A
            // reader cannot skip to them without first consuming the flag and, when present, the
            // string.
            writer.Write(_Distance); // float
            writer.Write(_FrameNumber); // float
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // The instance fills itself from the stream and returns itself, so no new object is
            // created.
			// Any nonzero byte counts as present. Serialize only ever writes 1 or 0.
			if ( reader.ReadByte() != 0 )
			{
				// ReadString reads the 7-bit encoded byte-count prefix and then that many bytes.
				// The reader must use the same text encoding as the writer, or non-ASCII names
				// decode wrongly or misalign the floats after them.
				_UserDeviceName = reader.ReadString();
			}
			else
			{
				// Explicit reset is needed because Deserialize refills an existing object. Without
				// it, a name left over from an earlier use of the same instance would survive a
				// stream that carried null.
				_UserDeviceName = null;
			}
            // On a truncated stream BinaryReader throws EndOfStreamException here. The name
            // assigned above is not rolled back, so the instance is left partly updated.
            _Distance = reader.ReadSingle(); // float
            _FrameNumber = reader.ReadSingle(); // float
            return this;
        }

        #endregion
    }

    /// <summary>
    /// Request to change the report mode. The binary form is 5 bytes: a one-byte flag followed by a
    /// 4-byte little-endian int.
    /// </summary>
    [DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "SetReportModeQuery")]
    [Description("Set Report Mode")]
    public class SetReportModeQuery : IDssSerializable, ICloneable
    {
        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public SetReportModeQuery()
        {
        }

        #endregion

        #region Fields

        /// <summary>
        /// These two fields are the whole payload. CopyTo, Serialize and Deserialize each list them
        /// explicitly, so a new field must be added to all three.
        /// </summary>
        private bool _VolatileMem;
        private int _ReportMode;
        #endregion
        #region Properties

        [DataMember(Order = -1)]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }

        [DataMember(Order = -1)]
        [Description("The value of the report mode")]
        public int ReportMode
        {
            get { return _ReportMode; }
            set { _ReportMode = value; }
        }
        #endregion

        #region IDssSerializable Members

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // A null target passes the cast and then fails with NullReferenceException on the
            // first assignment. A target of another message class fails at the cast.
            var realTarget = (SetReportModeQuery)target;
            realTarget._VolatileMem = this._VolatileMem;
            realTarget._ReportMode = this._ReportMode;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Clone()
        {
            // A new instance starts with false and 0 and is then overwritten through CopyTo, so
            // the clone matches the source field for field.
            var result = new SetReportModeQuery();
            this.CopyTo(result);
            return result;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Writes the flag before the int. With VolatileMem true and ReportMode 3 the bytes are
            // 01 03 00 00 00, because BinaryWriter writes integers little-endian.
            writer.Write(_VolatileMem); // Boolean
            writer.Write(_ReportMode); // int
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Must mirror Serialize: bool first, then int. ReadBoolean treats any nonzero byte as
            // true, so only a byte of 0 gives false.
            _VolatileMem = reader.ReadBoolean(); // bool
            _ReportMode = reader.ReadInt32(); // int
            return this;
        }

        #endregion
    }

    /// <summary>
    /// Request to read the report mode. Its only content is the memory flag, so its binary form is
    /// a single byte.
    /// </summary>
    [DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetReportModeQuery")]
    [Description("Get Report Mode")]
    public class GetReportModeQuery : IDssSerializable, ICloneable
    {
        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public GetReportModeQuery()
        {
        }

        #endregion

        #region Fields

        private bool _VolatileMem;
        #endregion
        #region Properties

        [DataMember(Order = -1)]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }
        #endregion

        #region IDssSerializable Members

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Only one field to copy. The cast still rejects any target that is not a
            // GetReportModeQuery or a subclass of it.
            var realTarget = (GetReportModeQuery)target;
            realTarget._VolatileMem = this._VolatileMem;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Clone()
        {
            var result = new GetReportModeQuery();
            this.CopyTo(result);
            return result;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Write(bool) emits exactly one byte, 1 for true and 0 for false.
            writer.Write(_VolatileMem); // Boolean
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads one byte. Any remaining bytes in the stream are left for whatever reads next.
            _VolatileMem = reader.ReadBoolean(); // bool
            return this;
        }

        #endregion
    }

    /// <summary>
    /// Reply carrying the report mode as a plain int, 4 bytes on the wire.
    /// </summary>
    [DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetReportModeResponse")]
    [Description("Get Report Mode")]
    public class GetReportModeResponse : IDssSerializable, ICloneable
    {
        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public GetReportModeResponse()
        {
        }

        #endregion

        #region Fields

        private int _ReportMode;
        #endregion
        #region Properties

        [DataMember(Order = -1)]
        public int ReportMode
        {
            get { return _ReportMode; }
            set { _ReportMode = value; }
        }
        #endregion

        #region IDssSerializable Members

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            var realTarget = (GetReportModeResponse)target;
            realTarget._ReportMode = this._ReportMode;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Clone()
        {
            var result = new GetReportModeResponse();
            this.CopyTo(result);
            return result;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Any int, negatives included, is written as its 4 two's-complement bytes: -1 becomes
            // FF FF FF FF.
            writer.Write(_ReportMode); // int
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // ReadInt32 rebuilds the value from the same little-endian bytes, so every int
            // round-trips exactly.
            _ReportMode = reader.ReadInt32(); // int
            return this;
        }

        #endregion
    }

    /// <summary>
    /// Request to change the LED mode. It has the same shape and byte layout as SetReportModeQuery:
    /// a flag byte, then a 4-byte int.
    /// </summary>
    [DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "SetLedModeQuery")]
    [Description("Set LED mode")]
    public class SetLedModeQuery : IDssSerializable, ICloneable
    {
        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public SetLedModeQuery()
        {
        }

        #endregion

        #region Fields

        /// <summary>
        /// The flag is declared before the mode, matching the order Serialize uses.
        /// </summary>
        private bool _VolatileMem;
        private int _LedMode;
        #endregion
        #region Properties

        [DataMember(Order = -1)]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }

        [DataMember(Order = -1)]
        [Description("The value of the LED mode")]
        public int LedMode
        {
            get { return _LedMode; }
            set { _LedMode = value; }
        }
        #endregion

        #region IDssSerializable Members

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Copies both fields. This class has no reference-type fields, so the copy shares
            // nothing with the source.
            var realTarget = (SetLedModeQuery)target;
            realTarget._VolatileMem = this._VolatileMem;
            realTarget._LedMode = this._LedMode;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Clone()
        {
            var result = new SetLedModeQuery();
            this.CopyTo(result);
            return result;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // With VolatileMem false and LedMode 2 the output is 00 02 00 00 00. The LedMode value
            // is not range-checked here.
            writer.Write(_VolatileMem); // Boolean
            writer.Write(_LedMode); // int
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads the flag byte first and then four bytes for the mode. A stream with fewer than
            // 5 bytes throws before returning.
            _VolatileMem = reader.ReadBoolean(); // bool
            _LedMode = reader.ReadInt32(); // int
            return this;
        }

        #endregion
    }

    /// <summary>
    /// Request to read the LED mode. Like the other Get queries, its only payload is the one-byte
    /// memory flag.
    /// </summary>
    [DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetLedModeQuery")]
    [Description("Request LED mode")]
    public class GetLedModeQuery : IDssSerializable, ICloneable
    {
        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public GetLedModeQuery()
        {
        }

        #endregion

        #region Fields

        private bool _VolatileMem;
        #endregion
        #region Properties

        [DataMember(Order = -1)]
        [Description("Should the setting be retrieved from volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }
        #endregion

        #region IDssSerializable Members

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // A one-field copy. Because the field is a bool, the clone is fully independent of the
            // source.
            var realTarget = (GetLedModeQuery)target;
            realTarget._VolatileMem = this._VolatileMem;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Clone()
        {
            var result = new GetLedModeQuery();
            this.CopyTo(result);
            return result;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // One byte: 1 when VolatileMem is true, otherwise 0.
            writer.Write(_VolatileMem); // Boolean
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Nonzero is read as true, matching Write(bool), which only produces 0 or 1.
            _VolatileMem = reader.ReadBoolean(); // bool
            return this;
        }

        #endregion
    }

    /// <summary>
    /// Reply holding the LED mode as a single int, 4 bytes when serialized.
    /// </summary>
    [DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetLedModeResponse")]
    [Description("The LED mode")]
    public class GetLedModeResponse : IDssSerializable, ICloneable
    {
        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public GetLedModeResponse()
        {
        }

        #endregion

        #region Fields

        private int _LedMode;
        #endregion
        #region Properties

        [DataMember(Order = -1)]
        public int LedMode
        {
            get { return _LedMode; }
            set { _LedMode = value; }
        }
        #endregion

        #region IDssSerializable Members

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The cast fails with InvalidCastException for targets of other message types.
            var realTarget = (GetLedModeResponse)target;
            realTarget._LedMode = this._LedMode;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Clone()
        {
            var result = new GetLedModeResponse();
            this.CopyTo(result);
            return result;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Four little-endian bytes, for example 1 is written as 01 00 00 00.
            writer.Write(_LedMode); // int
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads exactly four bytes. Fewer remaining bytes raise EndOfStreamException and leave
            // the old value in place.
            _LedMode = reader.ReadInt32(); // int
            return this;
        }

        #endregion
    }

    /// <summary>
    /// Request to read the report rate, made up only of the memory flag.
    /// </summary>
    [DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetReportRateQuery")]
    [Description("Get Report rate")]
    public class GetReportRateQuery : IDssSerializable, ICloneable
    {
        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public GetReportRateQuery()
        {
        }

        #endregion

        #region Fields

        private bool _VolatileMem;
        #endregion
        #region Properties

        [DataMember(Order = -1)]
        [Description("Should the setting be retrieved from volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }
        #endregion

        #region IDssSerializable Members

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Copies the single flag into the target.
            var realTarget = (GetReportRateQuery)target;
            realTarget._VolatileMem = this._VolatileMem;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Clone()
        {
            var result = new GetReportRateQuery();
            this.CopyTo(result);
            return result;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // A single byte on the wire.
            writer.Write(_VolatileMem); // Boolean
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads back the one flag byte written by Serialize.
            _VolatileMem = reader.ReadBoolean(); // bool
            return this;
        }

        #endregion
    }

    /// <summary>
    /// Reply holding the report rate as one int.
    /// </summary>
    [DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetReportRateResponse")]
    [Description("The report rate of the device")]
    public class GetReportRateResponse : IDssSerializable, ICloneable
    {
        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public GetReportRateResponse()
        {
        }

        #endregion

        #region Fields

        private int _ReportRate;
        #endregion
        #region Properties

        [DataMember(Order = -1)]
        public int ReportRate
        {
            get { return _ReportRate; }
            set { _ReportRate = value; }
        }
        #endregion

        #region IDssSerializable Members

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Copies the only field. The cast rejects targets that are not GetReportRateResponse.
            var realTarget = (GetReportRateResponse)target;
            realTarget._ReportRate = this._ReportRate;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Clone()
        {
            var result = new GetReportRateResponse();
            this.CopyTo(result);
            return result;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Writes four bytes. No unit or range is applied to the value here.
            writer.Write(_ReportRate); // int
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reverses Serialize exactly, restoring the int from four bytes.
            _ReportRate = reader.ReadInt32(); // int
            return this;
        }

        #endregion
    }

    /// <summary>
    /// Request to change the report rate. Unlike SetReportModeQuery and SetLedModeQuery, its binary
    /// form puts the int before the flag.
    /// </summary>
    [DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "SetReportRateQuery")]
    [Description("Set report rate")]
    public class SetReportRateQuery : IDssSerializable, ICloneable
    {
        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public SetReportRateQuery()
        {
        }

        #endregion

        #region Fields

        /// <summary>
        /// Declaration order here matches the wire order, int then bool. Code that builds these
        /// bytes by hand must follow this order, not the order used by the report-mode query.
        /// </summary>
        private int _ReportRate;
        private bool _VolatileMem;
        #endregion
        #region Properties

        [DataMember(Order = -1)]
        [Description("The new value for the report rate")]
        public int ReportRate
        {
            get { return _ReportRate; }
            set { _ReportRate = value; }
        }

        [DataMember(Order = -1)]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }
        #endregion

        #region IDssSerializable Members

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Copies the rate and the flag. Both are value types, so the clone is independent.
            var realTarget = (SetReportRateQuery)target;
            realTarget._ReportRate = this._ReportRate;
            realTarget._VolatileMem = this._VolatileMem;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Clone()
        {
            // Builds the copy through CopyTo, so a field added later needs only CopyTo updated for
            // Clone to pick it up.
            var result = new SetReportRateQuery();
            this.CopyTo(result);
            return result;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // With ReportRate 50 and VolatileMem true the bytes are 32 00 00 00 01, the int's four
            // bytes first and the flag last.
            writer.Write(_ReportRate); // int
            writer.Write(_VolatileMem); // Boolean
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Must read the int before the bool. Reading them in the report-mode order would take
            // the rate's low byte as the flag and misplace every byte after it.
            _ReportRate = reader.ReadInt32(); // int
            _VolatileMem = reader.ReadBoolean(); // bool
            return this;
        }

        #endregion
    }

    /// <summary>
    /// Request to change the sample rate, with the same int-then-flag layout as SetReportRateQuery.
    /// </summary>
    [DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "SetSampleRateQuery")]
    [Description("Set Sample rate")]
    public class SetSampleRateQuery : IDssSerializable, ICloneable
    {
        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public SetSampleRateQuery()
        {
        }

        #endregion

        #region Fields

        /// <summary>
        /// The int is declared first and is also written first.
        /// </summary>
        private int _SampleRate;
        private bool _VolatileMem;
        #endregion
        #region Properties

        [DataMember(Order = -1)]
        [Description("The sample rate of the device")]
        public int SampleRate
        {
            get { return _SampleRate; }
            set { _SampleRate = value; }
        }

        [DataMember(Order = -1)]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }
        #endregion

        #region IDssSerializable Members

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Straight copy of both value-type fields.
            var realTarget = (SetSampleRateQuery)target;
            realTarget._SampleRate = this._SampleRate;
            realTarget._VolatileMem = this._VolatileMem;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Clone()
        {
            // The clone starts at 0 and false before CopyTo overwrites both.
            var result = new SetSampleRateQuery();
            this.CopyTo(result);
            return result;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // For SampleRate 100 and VolatileMem false the output is 64 00 00 00 00, five bytes in
            // all.
            writer.Write(_SampleRate); // int
            writer.Write(_VolatileMem); // Boolean
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reverses Serialize in the same int-then-bool sequence.
            _SampleRate = reader.ReadInt32(); // int
            _VolatileMem = reader.ReadBoolean(); // bool
            return this;
        }

        #endregion
    }

    /// <summary>
    /// Request to read the sample rate, carrying only the memory flag.
    /// </summary>
    [DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetSampleRateQuery")]
    [Description("Get Sample rate")]
    public class GetSampleRateQuery : IDssSerializable, ICloneable
    {
        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public GetSampleRateQuery()
        {
        }

        #endregion

        #region Fields

        private bool _VolatileMem;
        #endregion
        #region Properties

        [DataMember(Order = -1)]
        [Description("Should the setting be retrieved from volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }
        #endregion

        #region IDssSerializable Members

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Copies the one flag field.
            var realTarget = (GetSampleRateQuery)target;
            realTarget._VolatileMem = this._VolatileMem;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Clone()
        {
            var result = new GetSampleRateQuery();
            this.CopyTo(result);
            return result;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Writes a single byte.
            writer.Write(_VolatileMem); // Boolean
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Any nonzero byte gives true.
            _VolatileMem = reader.ReadBoolean(); // bool
            return this;
        }

        #endregion
    }

    /// <summary>
    /// Reply holding the sample rate as one int.
    /// </summary>
    [DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetSampleRateResponse")]
    [Description("The sample rate of the device")]
    public class GetSampleRateResponse : IDssSerializable, ICloneable
    {
        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public GetSampleRateResponse()
        {
        }

        #endregion

        #region Fields

        private int _SampleRate;
        #endregion
        #region Properties

        [DataMember(Order = -1)]
        public int SampleRate
        {
            get { return _SampleRate; }
            set { _SampleRate = value; }
        }
        #endregion

        #region IDssSerializable Members

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Copies the only field into a target that must be a GetSampleRateResponse.
            var realTarget = (GetSampleRateResponse)target;
            realTarget._SampleRate = this._SampleRate;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Clone()
        {
            var result = new GetSampleRateResponse();
            this.CopyTo(result);
            return result;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Four little-endian bytes, for example 100 is 64 00 00 00.
            writer.Write(_SampleRate); // int
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads back the four bytes written above.
            _SampleRate = reader.ReadInt32(); // int
            return this;
        }

        #endregion
    }

    /// <summary>
    /// Request to set the device name. It pairs a nullable string with the memory flag, so its
    /// binary length depends on the name.
    /// </summary>
    [DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "SetUserDeviceNameQuery")]
    [Description("Set User Device Name")]
    public class SetUserDeviceNameQuery : IDssSerializable, ICloneable
    {
        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public SetUserDeviceNameQuery()
        {
        }

        #endregion

        #region Fields

        /// <summary>
        /// May be null. A null name is sent as a zero flag byte with no string.
        /// </summary>
        private string _UserDeviceName;
        private bool _VolatileMem;
        #endregion
        #region Properties

        [DataMember(Order = -1)]
        [Description("The user device name")]
        public string UserDeviceName
        {
            get { return _UserDeviceName; }
            set { _UserDeviceName = value; }
        }

        [DataMember(Order = -1)]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }
        #endregion

        #region IDssSerializable Members

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The name reference is shared with the target. The flag is copied by value.
            var realTarget = (SetUserDeviceNameQuery)target;
            realTarget._UserDeviceName = this._UserDeviceName;
            realTarget._VolatileMem = this._VolatileMem;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Clone()
        {
            // Clone copies through CopyTo, so the clone's name is the same string instance as the
            // source's.
            var result = new SetUserDeviceNameQuery();
            this.CopyTo(result);
            return result;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Example: name "ab" with VolatileMem true gives 01 02 'a' 'b' 01, five bytes. A null
            // name with the flag false gives 00 00, two bytes.
            if (_UserDeviceName != null)
			{
				writer.Write( (byte) 1 );
				writer.Write( _UserDeviceName ); // String
			}
			else
			{
				writer.Write( (byte) 0 );
			}
            // The flag comes after the variable-length name, so its offset changes with the name's
            // encoded length.
            writer.Write(_VolatileMem); // Boolean
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
			// When the flag is zero, the name is set to null.
			if ( reader.ReadByte() != 0 )
			{
				// Requires the same encoding as the writer, because the length prefix counts
				// bytes, not characters.
				_UserDeviceName = reader.ReadString();
			}
			else
			{
				_UserDeviceName = null;
			}
            // Read only after the optional string. Reading it first would take the presence byte
            // as the flag and misalign the rest.
            _VolatileMem = reader.ReadBoolean(); // bool
            return this;
        }

        #endregion
    }

    [DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetUserDeviceNameQuery")]
    [Description("Get User Device Name")]
    public class GetUserDeviceNameQuery : IDssSerializable, ICloneable
    {
        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public GetUserDeviceNameQuery()
        {
        }

        #endregion

        #region Fields

        /// <summary>
        /// The only payload of this read request, written as one byte.
        /// </summary>
        private bool _VolatileMem;
        #endregion
        #region Properties

        [DataMember(Order = -1)]
        [Description("Should the setting be retrieved from volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }
        #endregion

        #region IDssSerializable Members

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Single-field copy with the usual cast check.
            var realTarget = (GetUserDeviceNameQuery)target;
            realTarget._VolatileMem = this._VolatileMem;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Clone()
        {
            var result = new GetUserDeviceNameQuery();
            this.CopyTo(result);
            return result;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Writes one byte.
            writer.Write(_VolatileMem); // Boolean
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Nonzero is read as true.
            _VolatileMem = reader.ReadBoolean(); // bool
            return this;
        }

        #endregion
    }

    /// <summary>
    /// Reply carrying the device name, which may be null. Its binary form is the presence byte plus
    /// the optional string.
    /// </summary>
    [DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetUserDeviceNameResponse")]
    [Description("The user name of the device")]
    public class GetUserDeviceNameResponse : IDssSerializable, ICloneable
    {
        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public GetUserDeviceNameResponse()
        {
        }

        #endregion

        #region Fields

        private string _UserDeviceName;
        #endregion
        #region Properties

        [DataMember(Order = -1)]
        [Description("The user name of the device")]
        public string UserDeviceName
        {
            get { return _UserDeviceName; }
            set { _UserDeviceName = value; }
        }
        #endregion

        #region IDssSerializable Members

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Shares the string reference with the target.
            var realTarget = (GetUserDeviceNameResponse)target;
            realTarget._UserDeviceName = this._UserDeviceName;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Clone()
        {
            var result = new GetUserDeviceNameResponse();
            this.CopyTo(result);
            return result;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // The same null-presence scheme as in QualeRaState, so null and empty remain distinct
            // on the wire.
            if (_UserDeviceName != null)
			{
				writer.Write( (byte) 1 );
				writer.Write( _UserDeviceName ); // String
			}
			else
			{
				writer.Write( (byte) 0 );
			}
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
			// The presence byte is read first. ReadString is called only when that byte is
			// nonzero, matching the writer, which emits the string only after a 1.
			if ( reader.ReadByte() != 0 )
			{
				_UserDeviceName = reader.ReadString();
			}
			else
			{
				// Clears any name left from an earlier use of this instance, because Deserialize
				// refills the existing object.
				_UserDeviceName = null;
			}
            return this;
        }

        #endregion
    }

    /// <summary>
    /// Request to set the name of one channel. It sends a channel index, a nullable name and the
    /// memory flag, in that order.
    /// </summary>
    [DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "SetUserChannelNameQuery")]
    [Description("Set User Channel Name")]
    public class SetUserChannelNameQuery : IDssSerializable, ICloneable
    {
        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public SetUserChannelNameQuery()
        {
        }

        #endregion

        #region Fields

        /// <summary>
        /// Any int is accepted and sent as is; no bounds are checked against a channel count here.
        /// </summary>
        private int _Channel;
        private string _UserChannelName;
        private bool _VolatileMem;
        #endregion
        #region Properties

        [DataMember(Order = -1)]
        [Description("The index of the channel")]
        public int Channel
        {
            get { return _Channel; }
            set { _Channel = value; }
        }

        [DataMember(Order = -1)]
        [Description("The user device name")]
        public string UserChannelName
        {
            get { return _UserChannelName; }
            set { _UserChannelName = value; }
        }

        [DataMember(Order = -1)]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }
        #endregion

        #region IDssSerializable Members

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Copies all three fields. The name reference is shared with the target.
            var realTarget = (SetUserChannelNameQuery)target;
            realTarget._Channel = this._Channel;
            realTarget._UserChannelName = this._UserChannelName;
            realTarget._VolatileMem = this._VolatileMem;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Clone()
        {
            var result = new SetUserChannelNameQuery();
            this.CopyTo(result);
            return result;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Example: Channel 2, name "x", VolatileMem false gives 02 00 00 00, then 01 01 'x',
            // then 00, eight bytes. With a null name it is 02 00 00 00 00 00, six bytes.
            writer.Write(_Channel); // int
            if (_UserChannelName != null)
			{
				writer.Write( (byte) 1 );
				writer.Write( _UserChannelName ); // String
			}
			else
			{
				writer.Write( (byte) 0 );
			}
            writer.Write(_VolatileMem); // Boolean
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // The channel must be read first, because it is the only field at a fixed offset.
            _Channel = reader.ReadInt32(); // int
			// The presence byte decides whether a length-prefixed string follows. When it is zero
			// the next byte is already the flag.
			if ( reader.ReadByte() != 0 )
			{
				_UserChannelName = reader.ReadString();
			}
			else
			{
				// Reset so that a reused instance does not keep a stale channel name.
				_UserChannelName = null;
			}
            // Read last, after the optional string has been consumed.
            _VolatileMem = reader.ReadBoolean(); // bool
            return this;
        }

        #endregion
    }

    /// <summary>
    /// Request to read one channel's name. It carries the channel index and the memory flag.
    /// </summary>
    [DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetUserChannelNameQuery")]
    [Description("Get User Channel Name")]
    public class GetUserChannelNameQuery : IDssSerializable, ICloneable
    {
        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public GetUserChannelNameQuery()
        {
        }

        #endregion

        #region Fields

        private int _Channel;
        private bool _VolatileMem;
        #endregion
        #region Properties

        [DataMember(Order = -1)]
        [Description("The index of the channel")]
        public int Channel
        {
            get { return _Channel; }
            set { _Channel = value; }
        }

        [DataMember(Order = -1)]
        [Description("Should the setting be retrieved from volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }
        #endregion

        #region IDssSerializable Members

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Copies both value-type fields.
            var realTarget = (GetUserChannelNameQuery)target;
            realTarget._Channel = this._Channel;
            realTarget._VolatileMem = this._VolatileMem;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Clone()
        {
            // Builds a fresh instance and fills it through CopyTo.
            var result = new GetUserChannelNameQuery();
            this.CopyTo(result);
            return result;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Five bytes: the 4-byte index followed by the flag byte. Channel 1 with the flag true
            // gives 01 00 00 00 01.
            writer.Write(_Channel); // int
            writer.Write(_VolatileMem); // Boolean
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads in the same int-then-bool order that Serialize writes.
            _Channel = reader.ReadInt32(); // int
            _VolatileMem = reader.ReadBoolean(); // bool
            return this;
        }

        #endregion
    }

    /// <summary>
    /// Reply carrying one channel's name, which may be null. It does not echo the channel index, so
    /// the caller must match it to the request.
    /// </summary>
    [DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetUserChannelNameResponse")]
    [Description("The user name of the channel")]
    public class GetUserChannelNameResponse : IDssSerializable, ICloneable
    {
        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public GetUserChannelNameResponse()
        {
        }

        #endregion

        #region Fields

        private string _UserChannelName;
        #endregion
        #region Properties

        [DataMember(Order = -1)]
        [Description("The user name of the channel")]
        public string UserChannelName
        {
            get { return _UserChannelName; }
            set { _UserChannelName = value; }
        }
        #endregion

        #region IDssSerializable Members

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The only field is a string reference, which the target then shares.
            var realTarget = (GetUserChannelNameResponse)target;
            realTarget._UserChannelName = this._UserChannelName;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Clone()
        {
            var result = new GetUserChannelNameResponse();
            this.CopyTo(result);
            return result;
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Same flag-and-string encoding as the other name fields: a 1 followed by the
            // length-prefixed string, or a lone 0 for null.
            if (_UserChannelName != null)
			{
				writer.Write( (byte) 1 );
				writer.Write( _UserChannelName ); // String
			}
			else
			{
				writer.Write( (byte) 0 );
			}
        }

        /// <summary>
        /// Generated Serializable Class
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
			// An empty string arrives as flag 1 with length 0 and is restored as an empty string,
			// not null.
			if ( reader.ReadByte() != 0 )
			{
				_UserChannelName = reader.ReadString();
			}
			else
			{
				// Clears any name left from an earlier use of this instance.
				_UserChannelName = null;
			}
            return this;
        }

        #endregion
    }
}
