/*
 * Checks Location parsing and formatting under the configured format, and what UserObject.Instance
 * holds after a successful and a failed login against the test database.
 */
using System;
using CYBEREL.WMS.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KontrolaDokladu.Tests {
    public class CommonTests {
        [Fact]
        public void LocationParsesAndFormatsUnderTheConfiguredFormat() {
            Location location = new Location("003-01/4");
            // Under the configured format, "003-01/4" fills Rack "003", Hall "01" and Floor "4",
            // while Aisle and Window stay null.
            Assert.Equal(new[] { "01", null, "003", "4", null }, new[] { location.Hall, location.Aisle, location.Rack, location.Floor, location.Window });
            // ToString puts the parts back in a different order: hall, rack, floor.
            Assert.Equal("01-003-4", location.ToString());
            // One character too many fails the length check, and the constructor throws a plain
            // Exception.
            Assert.Equal("Chybný kód lokace! Délka kódu neodpovídá!", Assert.Throws<Exception>(() => new Location("003-01/45")).Message);
        }

        [Fact]
        public void LoginSetsTheUserAndAnUnknownCodeLeavesNone() {
            UserObject user = UserObject.Instance;
            user.Login("1234", "1.2.5");
            Assert.Equal(new object[] { "Jan Novák", 1, "1234", false }, new object[] { user.UserName, user.ID, user.IDS, user.Admin });
            // From version "1.2.5" only the first two parts appear in the terminal name.
            Assert.EndsWith("/v.1.2", user.Terminal);

            // A failed login resets the singleton to an empty name and terminal and an ID of -1.
            Assert.Equal("Uživatel nenalezen!", Assert.Throws<Exception>(() => user.Login("9999", "1.2.5")).Message);
            Assert.Equal(new object[] { "", -1, "" }, new object[] { user.UserName, user.ID, user.Terminal });
        }
    }
}
