using System.ComponentModel;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Core.Attributes;
using System.Xml.Serialization;
using W3C.Soap;
using System;
using Microsoft.Dss.Core;
using Microsoft.Ccr.Core;
using System.IO;

namespace Robotics.Proxy
{
	#region SetRegisterValueQuery
	/// <summary>
	/// Set a register address value
	/// </summary>
	[Description("Set a register address value")]
	[DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
	[XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "SetRegisterValueQuery")]
	public class SetRegisterValueQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// Both fields are single bytes, so an address or value outside 0 to 255 cannot be built at
		/// all.
		/// </summary>
		private byte _Address;
		private byte _Value;
		/// <summary>
		/// The address to write to
		/// </summary>
		[DataMember(Order = -1)]
		[Description("The address to write to")]
		public byte Address
		{
			get { return _Address; }
			set { _Address = value; }
		}
		/// <summary>
		/// The value to write
		/// </summary>
		[DataMember(Order = -1)]
		[Description("The value to write")]
		public byte Value
		{
			get { return _Value; }
			set { _Value = value; }
		}

		/// <summary>
		/// Copies all the fields of the current object to another object of the same type
		/// </summary>
		/// <param name="target">The target.</param>
		public virtual void CopyTo(IDssSerializable target)
		{
			// The direct cast throws InvalidCastException when the target is any other message
			// type, and NullReferenceException on a null target at the first assignment. Callers
			// must pass an instance of this same class.
			SetRegisterValueQuery targetObj = (SetRegisterValueQuery)target;
			// Both fields are value types, so the target gets an independent copy. A later change
			// to one object never shows up in the other.
			targetObj._Address = this._Address;
			targetObj._Value = this._Value;
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			// Clone builds a fresh default instance and fills it through CopyTo. A field added to
			// the class but left out of CopyTo would silently come back as its default in clones.
			SetRegisterValueQuery retVal = new SetRegisterValueQuery();
			CopyTo(retVal);
			return retVal;
		}

		#region Serialization
		/// <summary>
		/// Used for custom serialization
		/// </summary>
		/// <param name="writer">The writer.</param>
		public virtual void Serialize(BinaryWriter writer)
		{
			// The write order here is the wire layout: one byte of address, then one byte of
			// value, two bytes in all. Deserialize reads the fields back in this same order, so
			// any reorder or added field has to change both methods together.
			writer.Write(this._Address);
			writer.Write(this._Value);
		}

		/// <summary>
		/// Used for custom deserialization
		/// </summary>
		/// <param name="reader">The reader.</param>
		public virtual object Deserialize(BinaryReader reader)
		{
			// Reads the address and then the value, the same order Serialize writes them. Swapping
			// these two reads would still parse cleanly but would put the address into the value.
			// A stream holding fewer than two bytes makes BinaryReader throw EndOfStreamException.
			_Address = reader.ReadByte();
			_Value = reader.ReadByte();
			// Deserialize fills this instance in place and returns it, so the returned object is
			// always the receiver and never a new one.
			return this;
		}
		#endregion
	}
	#endregion

	#region GetRegisterValueQuery
	/// <summary>
	/// Get the value of a register
	/// </summary>
	[Description("Get the value of a register")]
	[DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
	[XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetRegisterValueQuery")]
	public class GetRegisterValueQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// A single byte, so the readable addresses are 0 to 255.
		/// </summary>
		private byte _Address;
		/// <summary>
		/// The address to read from
		/// </summary>
		[DataMember(Order = -1)]
		[Description("The address to read from")]
		public byte Address
		{
			get { return _Address; }
			set { _Address = value; }
		}

		/// <summary>
		/// Copies all the fields of the current object to another object of the same type
		/// </summary>
		/// <param name="target">The target.</param>
		public virtual void CopyTo(IDssSerializable target)
		{
			// The cast throws InvalidCastException for a target of another type. Only the address
			// is copied.
			GetRegisterValueQuery targetObj = (GetRegisterValueQuery)target;
			targetObj._Address = this._Address;
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			GetRegisterValueQuery retVal = new GetRegisterValueQuery();
			CopyTo(retVal);
			return retVal;
		}

		#region Serialization
		/// <summary>
		/// Used for custom serialization
		/// </summary>
		/// <param name="writer">The writer.</param>
		public virtual void Serialize(BinaryWriter writer)
		{
			// The body is a single byte. The address range 0 to 255 is enforced by the byte type,
			// not by any check here.
			writer.Write(this._Address);
		}

		/// <summary>
		/// Used for custom deserialization
		/// </summary>
		/// <param name="reader">The reader.</param>
		public virtual object Deserialize(BinaryReader reader)
		{
			// This consumes exactly one byte. An empty stream throws EndOfStreamException.
			_Address = reader.ReadByte();
			return this;
		}
		#endregion
	}
	#endregion

	#region GetRegisterValueResponse
	/// <summary>
	/// The read register value
	/// </summary>
	[Description("The read register value")]
	[DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
	[XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetRegisterValueResponse")]
	public class GetRegisterValueResponse : IDssSerializable, ICloneable
	{
		/// <summary>
		/// A single byte, matching the one-byte body on the wire.
		/// </summary>
		private byte _Value;
		/// <summary>
		/// The read register value
		/// </summary>
		[DataMember(Order = -1)]
		[Description("The read register value")]
		public byte Value
		{
			get { return _Value; }
			set { _Value = value; }
		}

		/// <summary>
		/// Copies all the fields of the current object to another object of the same type
		/// </summary>
		/// <param name="target">The target.</param>
		public virtual void CopyTo(IDssSerializable target)
		{
			// The cast throws InvalidCastException for a target of another type.
			GetRegisterValueResponse targetObj = (GetRegisterValueResponse)target;
			targetObj._Value = this._Value;
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			GetRegisterValueResponse retVal = new GetRegisterValueResponse();
			CopyTo(retVal);
			return retVal;
		}

		#region Serialization
		/// <summary>
		/// Used for custom serialization
		/// </summary>
		/// <param name="writer">The writer.</param>
		public virtual void Serialize(BinaryWriter writer)
		{
			// The response body is one byte holding the register contents.
			writer.Write(this._Value);
		}

		/// <summary>
		/// Used for custom deserialization
		/// </summary>
		/// <param name="reader">The reader.</param>
		public virtual object Deserialize(BinaryReader reader)
		{
			// This reads the one byte written by Serialize and leaves the rest of the stream
			// untouched.
			_Value = reader.ReadByte();
			return this;
		}
		#endregion
	}
	#endregion

	#region SetSensorStatusQuery
	/// <summary>
	/// Set the sensor status
	/// </summary>
	[Description("Set the sensor status")]
	[DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
	[XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "SetSensorStatusQuery")]
	public class SetSensorStatusQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// This is a raw int with no range check in this class. Whatever the caller sets is sent
		/// unchanged.
		/// </summary>
		private int _SensorStatus;
		/// <summary>
		/// The flag travels as a single byte after the status. False is the default when it is not
		/// set.
		/// </summary>
		private bool _VolatileMem;
		/// <summary>
		/// The new status
		/// </summary>
		[DataMember(Order = -1)]
		[Description("The new status")]
		public int SensorStatus
		{
			get { return _SensorStatus; }
			set { _SensorStatus = value; }
		}
		/// <summary>
		/// Should the setting be stored in volatile memory
		/// </summary>
		[DataMember(Order = -1)]
		[Description("Should the setting be stored in volatile memory")]
		public bool VolatileMem
		{
			get { return _VolatileMem; }
			set { _VolatileMem = value; }
		}

		/// <summary>
		/// Copies all the fields of the current object to another object of the same type
		/// </summary>
		/// <param name="target">The target.</param>
		public virtual void CopyTo(IDssSerializable target)
		{
			SetSensorStatusQuery targetObj = (SetSensorStatusQuery)target;
			// Both fields are value types, so the copy shares nothing with the source.
			targetObj._SensorStatus = this._SensorStatus;
			targetObj._VolatileMem = this._VolatileMem;
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			SetSensorStatusQuery retVal = new SetSensorStatusQuery();
			CopyTo(retVal);
			return retVal;
		}

		#region Serialization
		/// <summary>
		/// Used for custom serialization
		/// </summary>
		/// <param name="writer">The writer.</param>
		public virtual void Serialize(BinaryWriter writer)
		{
			// The status goes first as four bytes, then the flag as one byte. Deserialize depends
			// on this order and these widths; changing SensorStatus to another integer type would
			// shift the flag byte.
			writer.Write(this._SensorStatus);
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Used for custom deserialization
		/// </summary>
		/// <param name="reader">The reader.</param>
		public virtual object Deserialize(BinaryReader reader)
		{
			// BinaryReader.ReadInt32 takes four little-endian bytes, matching
			// BinaryWriter.Write(int). ReadBoolean then takes one more byte, so the body is always
			// five bytes. Example: status 3 with VolatileMem true is sent as 03 00 00 00 01.
			_SensorStatus = reader.ReadInt32();
			_VolatileMem = reader.ReadBoolean();
			return this;
		}
		#endregion
	}
	#endregion

	#region GetSensorStatusQuery
	/// <summary>
	/// Get the sensor status
	/// </summary>
	[Description("Get the sensor status")]
	[DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
	[XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetSensorStatusQuery")]
	public class GetSensorStatusQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// This query carries only the flag, so its body is one byte. It picks which copy of the
		/// status is read rather than setting anything.
		/// </summary>
		private bool _VolatileMem;
		/// <summary>
		/// Should the setting be stored in volatile memory
		/// </summary>
		[DataMember(Order = -1)]
		[Description("Should the setting be stored in volatile memory")]
		public bool VolatileMem
		{
			get { return _VolatileMem; }
			set { _VolatileMem = value; }
		}

		/// <summary>
		/// Copies all the fields of the current object to another object of the same type
		/// </summary>
		/// <param name="target">The target.</param>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetSensorStatusQuery targetObj = (GetSensorStatusQuery)target;
			targetObj._VolatileMem = this._VolatileMem;
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			GetSensorStatusQuery retVal = new GetSensorStatusQuery();
			CopyTo(retVal);
			return retVal;
		}

		#region Serialization
		/// <summary>
		/// Used for custom serialization
		/// </summary>
		/// <param name="writer">The writer.</param>
		public virtual void Serialize(BinaryWriter writer)
		{
			// The body is one byte: the boolean flag.
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Used for custom deserialization
		/// </summary>
		/// <param name="reader">The reader.</param>
		public virtual object Deserialize(BinaryReader reader)
		{
			// This reads the single flag byte written by Serialize.
			_VolatileMem = reader.ReadBoolean();
			return this;
		}
		#endregion
	}
	#endregion

	#region GetSensorStatusResponse
	/// <summary>
	/// The read sensor status
	/// </summary>
	[Description("The read sensor status")]
	[DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
	[XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetSensorStatusResponse")]
	public class GetSensorStatusResponse : IDssSerializable, ICloneable
	{
		/// <summary>
		/// This is a signed Int32, sent as four bytes.
		/// </summary>
		private int _SensorStatus;
		/// <summary>
		/// The read sensor status
		/// </summary>
		[DataMember(Order = -1)]
		[Description("The read sensor status")]
		public int SensorStatus
		{
			get { return _SensorStatus; }
			set { _SensorStatus = value; }
		}

		/// <summary>
		/// Copies all the fields of the current object to another object of the same type
		/// </summary>
		/// <param name="target">The target.</param>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetSensorStatusResponse targetObj = (GetSensorStatusResponse)target;
			targetObj._SensorStatus = this._SensorStatus;
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			GetSensorStatusResponse retVal = new GetSensorStatusResponse();
			CopyTo(retVal);
			return retVal;
		}

		#region Serialization
		/// <summary>
		/// Used for custom serialization
		/// </summary>
		/// <param name="writer">The writer.</param>
		public virtual void Serialize(BinaryWriter writer)
		{
			// The body is four bytes, the status as a signed Int32.
			writer.Write(this._SensorStatus);
		}

		/// <summary>
		/// Used for custom deserialization
		/// </summary>
		/// <param name="reader">The reader.</param>
		public virtual object Deserialize(BinaryReader reader)
		{
			// This reads four little-endian bytes, the only content of the response.
			_SensorStatus = reader.ReadInt32();
			return this;
		}
		#endregion
	}
	#endregion

	#region SetSensitivityQuery
	/// <summary>
	/// Set the sensitivity parameter value
	/// </summary>
	[Description("Set the sensitivity parameter value")]
	[DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
	[XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "SetSensitivityQuery")]
	public class SetSensitivityQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// Any Int32 is accepted, including negative values.
		/// </summary>
		private int _Sensitivity;
		private bool _VolatileMem;
		/// <summary>
		/// The new value
		/// </summary>
		[DataMember(Order = -1)]
		[Description("The new value")]
		public int Sensitivity
		{
			get { return _Sensitivity; }
			set { _Sensitivity = value; }
		}
		/// <summary>
		/// Should the setting be stored in volatile memory
		/// </summary>
		[DataMember(Order = -1)]
		[Description("Should the setting be stored in volatile memory")]
		public bool VolatileMem
		{
			get { return _VolatileMem; }
			set { _VolatileMem = value; }
		}

		/// <summary>
		/// Copies all the fields of the current object to another object of the same type
		/// </summary>
		/// <param name="target">The target.</param>
		public virtual void CopyTo(IDssSerializable target)
		{
			// The cast throws InvalidCastException for a target of another type. Both fields are
			// then copied by value.
			SetSensitivityQuery targetObj = (SetSensitivityQuery)target;
			targetObj._Sensitivity = this._Sensitivity;
			targetObj._VolatileMem = this._VolatileMem;
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			SetSensitivityQuery retVal = new SetSensitivityQuery();
			CopyTo(retVal);
			return retVal;
		}

		#region Serialization
		/// <summary>
		/// Used for custom serialization
		/// </summary>
		/// <param name="writer">The writer.</param>
		public virtual void Serialize(BinaryWriter writer)
		{
			// The layout is four bytes of sensitivity, then one byte for VolatileMem. It must stay
			// in step with Deserialize below.
			writer.Write(this._Sensitivity);
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Used for custom deserialization
		/// </summary>
		/// <param name="reader">The reader.</param>
		public virtual object Deserialize(BinaryReader reader)
		{
			// This method mirrors Serialize: a four-byte sensitivity, then a one-byte flag. A
			// negative sensitivity comes back with its sign intact because both sides use a signed
			// Int32.
			_Sensitivity = reader.ReadInt32();
			_VolatileMem = reader.ReadBoolean();
			return this;
		}
		#endregion
	}
	#endregion

	#region GetSensitivityQuery
	/// <summary>
	/// Get the sensor sensitivity
	/// </summary>
	[Description("Get the sensor sensitivity")]
	[DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
	[XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetSensitivityQuery")]
	public class GetSensitivityQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// This is the only field. It chooses the copy of the sensitivity that is read.
		/// </summary>
		private bool _VolatileMem;
		/// <summary>
		/// Should the setting be stored in volatile memory
		/// </summary>
		[DataMember(Order = -1)]
		[Description("Should the setting be stored in volatile memory")]
		public bool VolatileMem
		{
			get { return _VolatileMem; }
			set { _VolatileMem = value; }
		}

		/// <summary>
		/// Copies all the fields of the current object to another object of the same type
		/// </summary>
		/// <param name="target">The target.</param>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetSensitivityQuery targetObj = (GetSensitivityQuery)target;
			targetObj._VolatileMem = this._VolatileMem;
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			GetSensitivityQuery retVal = new GetSensitivityQuery();
			CopyTo(retVal);
			return retVal;
		}

		#region Serialization
		/// <summary>
		/// Used for custom serialization
		/// </summary>
		/// <param name="writer">The writer.</param>
		public virtual void Serialize(BinaryWriter writer)
		{
			// The body is one byte.
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Used for custom deserialization
		/// </summary>
		/// <param name="reader">The reader.</param>
		public virtual object Deserialize(BinaryReader reader)
		{
			// This reads back the single flag byte.
			_VolatileMem = reader.ReadBoolean();
			return this;
		}
		#endregion
	}
	#endregion

	#region GetSensitivityResponse
	/// <summary>
	/// The read sensitivity
	/// </summary>
	[Description("The read sensitivity")]
	[DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
	[XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetSensitivityResponse")]
	public class GetSensitivityResponse : IDssSerializable, ICloneable
	{
		/// <summary>
		/// This is a signed Int32, sent as four bytes.
		/// </summary>
		private int _Sensitivity;
		/// <summary>
		/// The read sensitivity
		/// </summary>
		[DataMember(Order = -1)]
		[Description("The read sensitivity")]
		public int Sensitivity
		{
			get { return _Sensitivity; }
			set { _Sensitivity = value; }
		}

		/// <summary>
		/// Copies all the fields of the current object to another object of the same type
		/// </summary>
		/// <param name="target">The target.</param>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetSensitivityResponse targetObj = (GetSensitivityResponse)target;
			targetObj._Sensitivity = this._Sensitivity;
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			GetSensitivityResponse retVal = new GetSensitivityResponse();
			CopyTo(retVal);
			return retVal;
		}

		#region Serialization
		/// <summary>
		/// Used for custom serialization
		/// </summary>
		/// <param name="writer">The writer.</param>
		public virtual void Serialize(BinaryWriter writer)
		{
			// The body is four bytes.
			writer.Write(this._Sensitivity);
		}

		/// <summary>
		/// Used for custom deserialization
		/// </summary>
		/// <param name="reader">The reader.</param>
		public virtual object Deserialize(BinaryReader reader)
		{
			// This reads the four-byte sensitivity written by Serialize.
			_Sensitivity = reader.ReadInt32();
			return this;
		}
		#endregion
	}
	#endregion

	#region ResetToFactoryDefaultsQuery
	/// <summary>
	/// Reset the device to factory defaults
	/// </summary>
	[Description("Reset the device to factory defaults")]
	[DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
	[XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "ResetToFactoryDefaultsQuery")]
	public class ResetToFactoryDefaultsQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// Copies all the fields of the current object to another object of the same type
		/// </summary>
		/// <param name="target">The target.</param>
		public virtual void CopyTo(IDssSerializable target)
		{
			// The cast runs only to fail fast: a target of any other type throws
			// InvalidCastException even though there is no field to copy.
			ResetToFactoryDefaultsQuery targetObj = (ResetToFactoryDefaultsQuery)target;
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			// The clone is an empty instance, since the class has no state to carry over.
			ResetToFactoryDefaultsQuery retVal = new ResetToFactoryDefaultsQuery();
			CopyTo(retVal);
			return retVal;
		}

		#region Serialization
		/// <summary>
		/// Used for custom serialization
		/// </summary>
		/// <param name="writer">The writer.</param>
		public virtual void Serialize(BinaryWriter writer)
		{
		}

		/// <summary>
		/// Used for custom deserialization
		/// </summary>
		/// <param name="reader">The reader.</param>
		public virtual object Deserialize(BinaryReader reader)
		{
			// There is no field to read, so no bytes are consumed. The message carries nothing
			// beyond its type, and Serialize writes zero bytes to match.
			return this;
		}
		#endregion
	}
	#endregion

	#region SetReadModeQuery
	/// <summary>
	/// Set the sensor read mode
	/// </summary>
	[Description("Set the sensor read mode")]
	[DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
	[XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "SetReadModeQuery")]
	public class SetReadModeQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// Any Int32 is accepted, with no check in this class.
		/// </summary>
		private int _ReadMode;
		private bool _VolatileMem;
		/// <summary>
		/// The new value
		/// </summary>
		[DataMember(Order = -1)]
		[Description("The new value")]
		public int ReadMode
		{
			get { return _ReadMode; }
			set { _ReadMode = value; }
		}
		/// <summary>
		/// Should the setting be stored in volatile memory
		/// </summary>
		[DataMember(Order = -1)]
		[Description("Should the setting be stored in volatile memory")]
		public bool VolatileMem
		{
			get { return _VolatileMem; }
			set { _VolatileMem = value; }
		}

		/// <summary>
		/// Copies all the fields of the current object to another object of the same type
		/// </summary>
		/// <param name="target">The target.</param>
		public virtual void CopyTo(IDssSerializable target)
		{
			// The cast throws InvalidCastException for a target of another type. Both fields are
			// then copied by value.
			SetReadModeQuery targetObj = (SetReadModeQuery)target;
			targetObj._ReadMode = this._ReadMode;
			targetObj._VolatileMem = this._VolatileMem;
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			SetReadModeQuery retVal = new SetReadModeQuery();
			CopyTo(retVal);
			return retVal;
		}

		#region Serialization
		/// <summary>
		/// Used for custom serialization
		/// </summary>
		/// <param name="writer">The writer.</param>
		public virtual void Serialize(BinaryWriter writer)
		{
			// The layout is four bytes of read mode, then one byte for VolatileMem, five bytes in
			// total.
			writer.Write(this._ReadMode);
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Used for custom deserialization
		/// </summary>
		/// <param name="reader">The reader.</param>
		public virtual object Deserialize(BinaryReader reader)
		{
			// This reads the four-byte read mode and then the one-byte flag, in the order
			// Serialize writes them. The int is passed through as is, with no range check on
			// either side.
			_ReadMode = reader.ReadInt32();
			_VolatileMem = reader.ReadBoolean();
			return this;
		}
		#endregion
	}
	#endregion

	#region GetReadModeQuery
	/// <summary>
	/// Get the sensor read mode
	/// </summary>
	[Description("Get the sensor read mode")]
	[DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
	[XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetReadModeQuery")]
	public class GetReadModeQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// This is the only field. It chooses the copy of the read mode that is read.
		/// </summary>
		private bool _VolatileMem;
		/// <summary>
		/// Should the setting be stored in volatile memory
		/// </summary>
		[DataMember(Order = -1)]
		[Description("Should the setting be stored in volatile memory")]
		public bool VolatileMem
		{
			get { return _VolatileMem; }
			set { _VolatileMem = value; }
		}

		/// <summary>
		/// Copies all the fields of the current object to another object of the same type
		/// </summary>
		/// <param name="target">The target.</param>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetReadModeQuery targetObj = (GetReadModeQuery)target;
			targetObj._VolatileMem = this._VolatileMem;
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			GetReadModeQuery retVal = new GetReadModeQuery();
			CopyTo(retVal);
			return retVal;
		}

		#region Serialization
		/// <summary>
		/// Used for custom serialization
		/// </summary>
		/// <param name="writer">The writer.</param>
		public virtual void Serialize(BinaryWriter writer)
		{
			// The body is one byte.
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Used for custom deserialization
		/// </summary>
		/// <param name="reader">The reader.</param>
		public virtual object Deserialize(BinaryReader reader)
		{
			// This reads back the single flag byte.
			_VolatileMem = reader.ReadBoolean();
			return this;
		}
		#endregion
	}
	#endregion

	#region GetReadModeResponse
	/// <summary>
	/// The read mode
	/// </summary>
	[Description("The read mode")]
	[DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
	[XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetReadModeResponse")]
	public class GetReadModeResponse : IDssSerializable, ICloneable
	{
		/// <summary>
		/// This is a signed Int32, sent as four bytes.
		/// </summary>
		private int _ReadMode;
		/// <summary>
		/// The read mode
		/// </summary>
		[DataMember(Order = -1)]
		[Description("The read mode")]
		public int ReadMode
		{
			get { return _ReadMode; }
			set { _ReadMode = value; }
		}

		/// <summary>
		/// Copies all the fields of the current object to another object of the same type
		/// </summary>
		/// <param name="target">The target.</param>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetReadModeResponse targetObj = (GetReadModeResponse)target;
			targetObj._ReadMode = this._ReadMode;
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			GetReadModeResponse retVal = new GetReadModeResponse();
			CopyTo(retVal);
			return retVal;
		}

		#region Serialization
		/// <summary>
		/// Used for custom serialization
		/// </summary>
		/// <param name="writer">The writer.</param>
		public virtual void Serialize(BinaryWriter writer)
		{
			// The body is four bytes.
			writer.Write(this._ReadMode);
		}

		/// <summary>
		/// Used for custom deserialization
		/// </summary>
		/// <param name="reader">The reader.</param>
		public virtual object Deserialize(BinaryReader reader)
		{
			// This reads the four-byte read mode.
			_ReadMode = reader.ReadInt32();
			return this;
		}
		#endregion
	}
	#endregion

	#region SetReportMode
	/// <summary>
	///Set the report mode of the device
	/// </summary>
	[XmlType(IncludeInSchema = false)]
	[Description("Set the report mode of the device")]
	[DisplayName("SetReportMode")]
	public class SetReportMode : Microsoft.Dss.ServiceModel.Dssp.Update<SetReportModeQuery, PortSet<DefaultUpdateResponseType, Fault>>
	{
		#region Constructors
		/// <summary>
		/// Creates a new instance of SetReportMode
		/// </summary>
		public SetReportMode()
			: base()
		{
		}
		
		/// <summary>
		/// Creates a new instance of SetReportMode
		/// </summary>
		/// <param name="body">The new report mode</param>
		public SetReportMode(SetReportModeQuery body) : base(body) {}
		
		/// <summary>
		/// Creates a new instance of SetReportMode
		/// </summary>
		/// <param name="body">The new report mode</param>
		/// <param name="responsePort">The response Port to be used to return result of the message</param>
		public SetReportMode(SetReportModeQuery body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort) {}
		#endregion
	};
	#endregion

	#region SetOTPUserRegisterQuery
	/// <summary>
	/// Set the sensor OTP user register
	/// </summary>
	[Description("Set the sensor OTP user register")]
	[DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
	[XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "SetOTPUserRegisterQuery")]
	public class SetOTPUserRegisterQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// Any Int32 is accepted here. No check in this class limits it to a register's width.
		/// </summary>
		private int _OTPUserRegister;
		private bool _VolatileMem;
		/// <summary>
		/// The new value
		/// </summary>
		[DataMember(Order = -1)]
		[Description("The new value")]
		public int OTPUserRegister
		{
			get { return _OTPUserRegister; }
			set { _OTPUserRegister = value; }
		}
		/// <summary>
		/// Should the setting be stored in volatile memory
		/// </summary>
		[DataMember(Order = -1)]
		[Description("Should the setting be stored in volatile memory")]
		public bool VolatileMem
		{
			get { return _VolatileMem; }
			set { _VolatileMem = value; }
		}

		/// <summary>
		/// Copies all the fields of the current object to another object of the same type
		/// </summary>
		/// <param name="target">The target.</param>
		public virtual void CopyTo(IDssSerializable target)
		{
			// The cast throws InvalidCastException for a target of another type. Both fields are
			// then copied by value.
			SetOTPUserRegisterQuery targetObj = (SetOTPUserRegisterQuery)target;
			targetObj._OTPUserRegister = this._OTPUserRegister;
			targetObj._VolatileMem = this._VolatileMem;
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			SetOTPUserRegisterQuery retVal = new SetOTPUserRegisterQuery();
			CopyTo(retVal);
			return retVal;
		}

		#region Serialization
		/// <summary>
		/// Used for custom serialization
		/// </summary>
		/// <param name="writer">The writer.</param>
		public virtual void Serialize(BinaryWriter writer)
		{
			// The layout is four bytes of OTP user register value, then the one-byte VolatileMem
			// flag.
			writer.Write(this._OTPUserRegister);
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Used for custom deserialization
		/// </summary>
		/// <param name="reader">The reader.</param>
		public virtual object Deserialize(BinaryReader reader)
		{
			// This reads four bytes of register value, then one flag byte, matching Serialize. The
			// whole Int32 travels even though the value ends up in a device register, so any
			// narrowing happens on the receiving side.
			_OTPUserRegister = reader.ReadInt32();
			_VolatileMem = reader.ReadBoolean();
			return this;
		}
		#endregion
	}
	#endregion

	#region GetOTPUserRegisterQuery
	/// <summary>
	/// Get the sensor OTP user register value
	/// </summary>
	[Description("Get the sensor OTP user register value")]
	[DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
	[XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetOTPUserRegisterQuery")]
	public class GetOTPUserRegisterQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// This is the only field, so the query body is one byte.
		/// </summary>
		private bool _VolatileMem;
		/// <summary>
		/// Should the setting be stored in volatile memory
		/// </summary>
		[DataMember(Order = -1)]
		[Description("Should the setting be stored in volatile memory")]
		public bool VolatileMem
		{
			get { return _VolatileMem; }
			set { _VolatileMem = value; }
		}

		/// <summary>
		/// Copies all the fields of the current object to another object of the same type
		/// </summary>
		/// <param name="target">The target.</param>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetOTPUserRegisterQuery targetObj = (GetOTPUserRegisterQuery)target;
			targetObj._VolatileMem = this._VolatileMem;
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			GetOTPUserRegisterQuery retVal = new GetOTPUserRegisterQuery();
			CopyTo(retVal);
			return retVal;
		}

		#region Serialization
		/// <summary>
		/// Used for custom serialization
		/// </summary>
		/// <param name="writer">The writer.</param>
		public virtual void Serialize(BinaryWriter writer)
		{
			// The body is one byte: the flag.
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Used for custom deserialization
		/// </summary>
		/// <param name="reader">The reader.</param>
		public virtual object Deserialize(BinaryReader reader)
		{
			// This reads back the single flag byte.
			_VolatileMem = reader.ReadBoolean();
			return this;
		}
		#endregion
	}
	#endregion

	#region GetOTPUserRegisterResponse
	/// <summary>
	/// The OTP User Register
	/// </summary>
	[Description("The OTP User Register")]
	[DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
	[XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetOTPUserRegisterResponse")]
	public class GetOTPUserRegisterResponse : IDssSerializable, ICloneable
	{
		/// <summary>
		/// The value is held as a full Int32 on the wire. The response copies it as is.
		/// </summary>
		private int _OTPUserRegister;
		/// <summary>
		/// The read OTP Register value
		/// </summary>
		[DataMember(Order = -1)]
		[Description("The read OTP Register value")]
		public int OTPUserRegister
		{
			get { return _OTPUserRegister; }
			set { _OTPUserRegister = value; }
		}

		/// <summary>
		/// Copies all the fields of the current object to another object of the same type
		/// </summary>
		/// <param name="target">The target.</param>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetOTPUserRegisterResponse targetObj = (GetOTPUserRegisterResponse)target;
			targetObj._OTPUserRegister = this._OTPUserRegister;
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			GetOTPUserRegisterResponse retVal = new GetOTPUserRegisterResponse();
			CopyTo(retVal);
			return retVal;
		}

		#region Serialization
		/// <summary>
		/// Used for custom serialization
		/// </summary>
		/// <param name="writer">The writer.</param>
		public virtual void Serialize(BinaryWriter writer)
		{
			// The body is four bytes.
			writer.Write(this._OTPUserRegister);
		}

		/// <summary>
		/// Used for custom deserialization
		/// </summary>
		/// <param name="reader">The reader.</param>
		public virtual object Deserialize(BinaryReader reader)
		{
			// This reads the four-byte OTP user register value.
			_OTPUserRegister = reader.ReadInt32();
			return this;
		}
		#endregion
	}
	#endregion

	#region SetOTPFactoryRegisterQuery
	/// <summary>
	/// Set the sensor OTP factory register
	/// </summary>
	[Description("Set the sensor OTP factory register")]
	[DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
	[XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "SetOTPFactoryRegisterQuery")]
	public class SetOTPFactoryRegisterQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// Any Int32 is accepted here. No check in this class limits it to a register's width.
		/// </summary>
		private int _OTPFactoryRegister;
		private bool _VolatileMem;
		/// <summary>
		/// The new value
		/// </summary>
		[DataMember(Order = -1)]
		[Description("The new value")]
		public int OTPFactoryRegister
		{
			get { return _OTPFactoryRegister; }
			set { _OTPFactoryRegister = value; }
		}
		/// <summary>
		/// Should the setting be stored in volatile memory
		/// </summary>
		[DataMember(Order = -1)]
		[Description("Should the setting be stored in volatile memory")]
		public bool VolatileMem
		{
			get { return _VolatileMem; }
			set { _VolatileMem = value; }
		}

		/// <summary>
		/// Copies all the fields of the current object to another object of the same type
		/// </summary>
		/// <param name="target">The target.</param>
		public virtual void CopyTo(IDssSerializable target)
		{
			// The cast throws InvalidCastException for a target of another type. Both fields are
			// then copied by value.
			SetOTPFactoryRegisterQuery targetObj = (SetOTPFactoryRegisterQuery)target;
			targetObj._OTPFactoryRegister = this._OTPFactoryRegister;
			targetObj._VolatileMem = this._VolatileMem;
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			SetOTPFactoryRegisterQuery retVal = new SetOTPFactoryRegisterQuery();
			CopyTo(retVal);
			return retVal;
		}

		#region Serialization
		/// <summary>
		/// Used for custom serialization
		/// </summary>
		/// <param name="writer">The writer.</param>
		public virtual void Serialize(BinaryWriter writer)
		{
			// The layout is four bytes of OTP factory register value, then the one-byte
			// VolatileMem flag.
			writer.Write(this._OTPFactoryRegister);
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Used for custom deserialization
		/// </summary>
		/// <param name="reader">The reader.</param>
		public virtual object Deserialize(BinaryReader reader)
		{
			// This reads four bytes of factory register value, then one flag byte, matching
			// Serialize. The field order is the only thing that tells the two apart on the wire.
			_OTPFactoryRegister = reader.ReadInt32();
			_VolatileMem = reader.ReadBoolean();
			return this;
		}
		#endregion
	}
	#endregion

	#region GetOTPFactoryRegisterQuery
	/// <summary>
	/// Get the sensor OTP factory register value
	/// </summary>
	[Description("Get the sensor OTP factory register value")]
	[DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
	[XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetOTPFactoryRegisterQuery")]
	public class GetOTPFactoryRegisterQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// This is the only field, so the query body is one byte.
		/// </summary>
		private bool _VolatileMem;
		/// <summary>
		/// Should the setting be stored in volatile memory
		/// </summary>
		[DataMember(Order = -1)]
		[Description("Should the setting be stored in volatile memory")]
		public bool VolatileMem
		{
			get { return _VolatileMem; }
			set { _VolatileMem = value; }
		}

		/// <summary>
		/// Copies all the fields of the current object to another object of the same type
		/// </summary>
		/// <param name="target">The target.</param>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetOTPFactoryRegisterQuery targetObj = (GetOTPFactoryRegisterQuery)target;
			targetObj._VolatileMem = this._VolatileMem;
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			GetOTPFactoryRegisterQuery retVal = new GetOTPFactoryRegisterQuery();
			CopyTo(retVal);
			return retVal;
		}

		#region Serialization
		/// <summary>
		/// Used for custom serialization
		/// </summary>
		/// <param name="writer">The writer.</param>
		public virtual void Serialize(BinaryWriter writer)
		{
			// The body is one byte: the flag.
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Used for custom deserialization
		/// </summary>
		/// <param name="reader">The reader.</param>
		public virtual object Deserialize(BinaryReader reader)
		{
			// This reads back the single flag byte.
			_VolatileMem = reader.ReadBoolean();
			return this;
		}
		#endregion
	}
	#endregion

	#region GetOTPFactoryRegisterResponse
	/// <summary>
	/// The OTP Factory Register
	/// </summary>
	[Description("The OTP Factory Register")]
	[DataContract(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html")]
	[XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/12/qualera.html", ElementName = "GetOTPFactoryRegisterResponse")]
	public class GetOTPFactoryRegisterResponse : IDssSerializable, ICloneable
	{
		/// <summary>
		/// The value is held as a full Int32 on the wire. The response copies it as is.
		/// </summary>
		private int _OTPFactoryRegister;
		/// <summary>
		/// The read OTP Register value
		/// </summary>
		[DataMember(Order = -1)]
		[Description("The read OTP Register value")]
		public int OTPFactoryRegister
		{
			get { return _OTPFactoryRegister; }
			set { _OTPFactoryRegister = value; }
		}

		/// <summary>
		/// Copies all the fields of the current object to another object of the same type
		/// </summary>
		/// <param name="target">The target.</param>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetOTPFactoryRegisterResponse targetObj = (GetOTPFactoryRegisterResponse)target;
			targetObj._OTPFactoryRegister = this._OTPFactoryRegister;
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			GetOTPFactoryRegisterResponse retVal = new GetOTPFactoryRegisterResponse();
			CopyTo(retVal);
			return retVal;
		}

		#region Serialization
		/// <summary>
		/// Used for custom serialization
		/// </summary>
		/// <param name="writer">The writer.</param>
		public virtual void Serialize(BinaryWriter writer)
		{
			// The body is four bytes.
			writer.Write(this._OTPFactoryRegister);
		}

		/// <summary>
		/// Used for custom deserialization
		/// </summary>
		/// <param name="reader">The reader.</param>
		public virtual object Deserialize(BinaryReader reader)
		{
			// This reads the four-byte OTP factory register value.
			_OTPFactoryRegister = reader.ReadInt32();
			return this;
		}
		#endregion
	}
	#endregion

	#region Get
	/// <summary>
	///Get the service state
	/// </summary>
	[XmlType(IncludeInSchema = false)]
	public class Get : Microsoft.Dss.ServiceModel.Dssp.Get<GetRequestType, PortSet<QualeRaState, Fault>>
	{
		#region Constructors
		/// <summary>
		/// Creates a new instance of Get
		/// </summary>
		public Get()
			: base()
		{
		}
		
		/// <summary>
		/// Creates a new instance of Get
		/// </summary>
		/// <param name="body">The get request</param>
		public Get(GetRequestType body) : base(body) {}
		
		/// <summary>
		/// Creates a new instance of Get
		/// </summary>
		/// <param name="body">The get request</param>
		/// <param name="responsePort">The response Port to be used to return result of the message</param>
		public Get(GetRequestType body, PortSet<QualeRaState, Fault> responsePort) : base(body, responsePort) {}
		#endregion
	};
	#endregion
}
