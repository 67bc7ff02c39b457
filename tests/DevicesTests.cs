/*
 * Checks the Devices list through its public members, with each test building its own fresh list
 * so no state carries between tests. The tests pin down that devices keep their insertion order,
 * that unknown names get the string "false" back, and the star-separated and line-based output
 * formats.
 */
using Xunit;

namespace MineCraft_Update
{
    public class DevicesTests
    {
        private static Devices Three()
        {
            Devices devices = new Devices("kitchen", "127.0.0.31");
            devices.Add("porch", "127.0.0.32");
            devices.Add("garage", "127.0.0.33");
            return devices;
        }

        [Fact]
        public void KeepsDevicesInOrder()
        {
            Devices devices = Three();

            Assert.Equal(3, devices.count);
            Assert.Equal("kitchen", devices.GetName(0));
            Assert.Equal("porch", devices.GetName(1));
            Assert.Equal("garage", devices.GetName(2));
        }

        [Fact]
        public void GetIpFindsTheDeviceOrAnswersFalse()
        {
            Devices devices = Three();

            Assert.Equal("127.0.0.32", devices.Get_ip("porch"));
            Assert.Equal("false", devices.Get_ip("attic"));
        }

        [Fact]
        public void SetIpChangesTheDeviceOrAnswersFalse()
        {
            Devices devices = Three();

            Assert.True(devices.Set_ip("porch", "127.0.0.42"));
            Assert.Equal("127.0.0.42", devices.Get_ip("porch"));
            Assert.False(devices.Set_ip("attic", "127.0.0.43"));

            // After an alias is set, a later Set_ip on the same name still leaves porch listed
            // once in postNames.
            devices.Set_Alias("porch", "front");
            devices.Set_ip("porch", "127.0.0.52");
            Assert.Equal("porch*", devices.postNames());
        }

        [Fact]
        public void PostNamesListsTheDevicesWithAnAlias()
        {
            Devices devices = Three();

            devices.Set_Alias("porch", "front");
            devices.Set_Alias("garage", "back");

            Assert.Equal("porch*garage*", devices.postNames());
            // Setting an alias leaves the device's address unchanged.
            Assert.Equal("127.0.0.32", devices.Get_ip("porch"));
        }

        [Fact]
        public void RemoveByPositionAndByNameMovesTheRestUp()
        {
            Devices devices = Three();

            // Removing position 0 shifts every later device down one index.
            devices.Remove(0);
            Assert.Equal(2, devices.count);
            Assert.Equal("porch", devices.GetName(0));

            devices.RemoveName("porch");
            // Removed holds the name of the device last taken out by RemoveName.
            Assert.Equal("porch", devices.Removed);
            Assert.Equal(1, devices.count);
            Assert.Equal("garage", devices.GetName(0));
            Assert.Equal("false", devices.Get_ip("porch"));

            // An unknown name and a negative position are expected to leave the list as it was.
            devices.RemoveName("attic");
            devices.Remove(-1);
            Assert.Equal(1, devices.count);
            Assert.Equal("127.0.0.33", devices.Get_ip("garage"));
        }

        [Fact]
        public void WritesTheListOut()
        {
            Devices devices = new Devices("kitchen", "127.0.0.31");
            devices.Add("porch", "127.0.0.32");

            // post gives one "name: ip" line per device ending in CRLF, postIps ends each address
            // with a star, and postLast joins only the last name and address with one star.
            Assert.Equal("kitchen: 127.0.0.31\r\nporch: 127.0.0.32\r\n", devices.post());
            Assert.Equal("127.0.0.31*127.0.0.32*", devices.postIps());
            Assert.Equal("porch*127.0.0.32", devices.postLast());
        }
    }
}
