/*
 * Tests run the application's licence check and its form-and-database start-up. The first test
 * hooks the static Authentication.Expire callback and waits for it to signal. The second shows and
 * disposes MainForm, then checks through a context that an admin user exists. It then saves a
 * check record with a fresh context and reads it back with another.
 */
using CALDARO.Database;
using CALDARO.Database.Model;
using CALDARO.FENMERO;
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share one X display and the tests one caldaro.db in the working directory.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CALDARO.FENMERO.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void LicenceCheckReportsExpiryWhenNoLicenceIsPresent()
        {
            using (var fired = new ManualResetEventSlim())
            {
                Authentication.Expire = () => fired.Set();
                try
                {
                    // Wait returns false after ten seconds without a Set, which fails the test.
                    Assert.True(fired.Wait(TimeSpan.FromSeconds(10)));
                }
                finally
                {
                    // Clears the static hook so it never calls into the disposed event.
                    Authentication.Expire = null;
                }
            }
        }

        [Fact]
        public void MainFormCreatesTheDatabaseThatTheContextReadsAndWrites()
        {
            using (var form = new MainForm())
            {
                form.Show();
                Application.DoEvents();
            }

            // A new GUID per run keeps Single from meeting earlier rows in the shared database.
            string code = "P-" + Guid.NewGuid().ToString("N");
            using (var db = new CALDARODbContext())
            {
                Assert.Equal(UserAuthority.Admin, db.Users.Single(x => x.Account == "admin").Authority);
                db.CheckRecords.Add(new CheckRecord
                {
                    Code = code, LeakRate = "1.20E-06 Pa·m³/s", OkLeakRate = "5.00E-06", LeakCheckPressure = "3.50E+01 Pa",
                    Result = "OK", DeviceName = "D1", PlotDataEntry = "none.txt", Time = DateTime.Now.Ticks,
                });
                db.SaveChanges();
            }
            // A second context makes the read come from the database rather than the first
            // context's tracked entities.
            using (var db = new CALDARODbContext())
            {
                Assert.Equal("OK", db.CheckRecords.Single(x => x.Code == code).Result);
            }
        }
    }
}
