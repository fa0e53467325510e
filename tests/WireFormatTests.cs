/*
 * Finds every IDssSerializable body type in the proxy assembly by reflection and tests it with
 * distinct values. Each body must round-trip through Serialize and Deserialize, clone
 * independently, refuse CopyTo into another body type, round-trip as an all-default instance, and
 * throw on a truncated stream. A second test fixes exact byte layouts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Dss.Core;
using Robotics.Proxy;
using Xunit;

namespace Robotics.Proxy.Tests
{
    public class WireFormatTests
    {
        /// <summary>
        /// Yields type names only; the theory rebuilds the type from "Robotics.Proxy." plus the
        /// name, so each body type has to live in that namespace.
        /// </summary>
        public static IEnumerable<object[]> BodyTypes()
        {
            return typeof(Contract).Assembly.GetTypes()
                .Where(type => typeof(IDssSerializable).IsAssignableFrom(type))
                .Select(type => new object[] { type.Name });
        }

        private static PropertyInfo[] Fields(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
        }

        /// <summary>
        /// Gives each property its own non-default value, so that two fields read back in each
        /// other's place would show.
        /// </summary>
        private static IDssSerializable Filled(Type type, int seed)
        {
            // Each body type needs a parameterless constructor.
            var body = (IDssSerializable)Activator.CreateInstance(type);
            PropertyInfo[] fields = Fields(type);
            for (int i = 0; i < fields.Length; i++)
            {
                int n = seed + i;
                Type t = fields[i].PropertyType;
                // For example, with seed 0 an int in the third property gets 1002 and a float gets
                // 2.5; a bool is true for seed 0 and false for seed 1; any other property type
                // gets a string.
                object value = t == typeof(int) ? 1000 + n
                    : t == typeof(byte) ? (byte)(10 + n)
                    : t == typeof(float) ? 0.5f + n
                    : t == typeof(bool) ? (object)(seed == 0)
                    : "name " + n;
                fields[i].SetValue(body, value);
            }
            return body;
        }

        private static void AssertSameFields(object expected, object actual)
        {
            foreach (PropertyInfo field in Fields(expected.GetType()))
            {
                Assert.Equal(field.GetValue(expected), field.GetValue(actual));
            }
        }

        private static byte[] Bytes(IDssSerializable body)
        {
            var stream = new MemoryStream();
            body.Serialize(new BinaryWriter(stream));
            return stream.ToArray();
        }

        private static T Read<T>(byte[] bytes) where T : IDssSerializable, new()
        {
            return (T)new T().Deserialize(new BinaryReader(new MemoryStream(bytes)));
        }

        [Theory]
        [MemberData(nameof(BodyTypes))]
        public void BodyRoundTripsClonesAndRejectsWrongInput(string typeName)
        {
            Type type = typeof(Contract).Assembly.GetType("Robotics.Proxy." + typeName);
            IDssSerializable body = Filled(type, 0);
            byte[] bytes = Bytes(body);

            var read = (IDssSerializable)Activator.CreateInstance(type);
            // Deserialize returns the same instance it was called on.
            Assert.Same(read, read.Deserialize(new BinaryReader(new MemoryStream(bytes))));
            AssertSameFields(body, read);

            object clone = body.Clone();
            Assert.IsType(type, clone);
            Filled(type, 1).CopyTo(body);
            // CopyTo wrote the seed-1 values into body, yet the clone still holds seed 0, so the
            // clone keeps none of its source's state.
            AssertSameFields(Filled(type, 0), clone);

            IDssSerializable other = type == typeof(QualeRaState) ? new SetLedModeQuery() : new QualeRaState();
            // Copying into a different body type throws InvalidCastException.
            Assert.Throws<InvalidCastException>(() => body.CopyTo(other));

            object empty = Activator.CreateInstance(type);
            // An all-default instance, with null strings, must also round-trip.
            read.Deserialize(new BinaryReader(new MemoryStream(Bytes((IDssSerializable)empty))));
            AssertSameFields(empty, read);

            if (bytes.Length > 0)
            {
                var cut = new BinaryReader(new MemoryStream(bytes, 0, bytes.Length - 1));
                // With its last byte removed, the encoding must throw EndOfStreamException; this
                // check is skipped when a body encodes to no bytes.
                Assert.Throws<EndOfStreamException>(() => read.Deserialize(cut));
            }
        }

        [Fact]
        public void LayoutsMatchTheWireFormat()
        {
            var status = new SetSensorStatusQuery { SensorStatus = 3, VolatileMem = true };
            // The int takes four little-endian bytes, so 3 becomes 3,0,0,0, followed by the bool
            // true as one byte, 1.
            Assert.Equal(new byte[] { 3, 0, 0, 0, 1 }, Bytes(status));

            Assert.Equal(12, Bytes(new QualeRaState { UserDeviceName = "AB" }).Length);
            byte[] nameless = Bytes(new QualeRaState());
            Assert.Equal(9, nameless.Length);
            Assert.Null(Read<QualeRaState>(nameless).UserDeviceName);
            // A two-character name adds three bytes, and null and "" read back differently, so the
            // encoding keeps the two apart.
            Assert.Equal("", Read<QualeRaState>(Bytes(new QualeRaState { UserDeviceName = "" })).UserDeviceName);
        }
    }
}
