using Xunit;

namespace B100XTest.Tests
{
    public class ParamsTests
    {
        public ParamsTests() { ProgramFixture.Init(); }

        [Fact]
        public void UserSettingChangeIsSavedAndReadBack()
        {
            var row = Params.settingsDataSet.UserSettings[0];
            string oldPort = row.holderPort3;
            try
            {
                row.holderPort3 = "COM9";
                Params.saveUserSettingToFile();

                var saved = new B100XSettings();
                saved.ReadXml(Params.getFullPathOfUserSetting());
                Assert.Equal("COM9", saved.UserSettings[0].holderPort3);
                Params.publishUserSettings();
                Assert.Equal("COM9", Params.portName[2]);
            }
            finally
            {
                Params.settingsDataSet.UserSettings[0].holderPort3 = oldPort;
                Params.saveUserSettingToFile();
                Params.publishUserSettings();
            }
        }
    }
}
