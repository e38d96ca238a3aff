/*
 * Checks that Save copies the typed settings into the hidden fields and into the config file that
 * the next start reads. It also checks that a refused or declined save leaves both the hidden
 * fields and the file as they were.
 */
using System.Windows.Forms;
using Xunit;

public class SettingsTests
{
    [Fact]
    public void SaveWritesTheSettingsThatTheNextStartReads()
    {
        string config = ProgramDriver.NewConfig();
        using (ProgramDriver program = ProgramDriver.Start(config))
        {
            // The spaces in " app 2 " are removed on save, so "app2" is what gets stored.
            program.Type("txt_ApiKey", " app 2 ");
            program.Type("txt_SpApiKey", "token-2");
            program.Type("txt_Tax", "8");
            program.Click("btn_Save");
            Assert.Equal(new[] { "確認: 保存しますか？", "正常終了: 保存しました。" }, program.Messages);
            Assert.Equal("app2", program.Text("txt_HidApiKey"));
            Assert.Equal("token-2", program.Text("txt_HidSpApiKey"));
            Assert.Equal("8", program.Text("txt_HidTax"));
        }

        // A second start on the same config file shows that the values were written to disk, not
        // only held in the hidden fields.
        using (ProgramDriver program = ProgramDriver.Start(config))
        {
            Assert.Equal("app2", program.Text("txt_ApiKey"));
            Assert.Equal("token-2", program.Text("txt_HidSpApiKey"));
            Assert.Equal("8", program.Text("txt_HidTax"));
        }
    }

    [Fact]
    public void SaveRefusesAnEmptyFieldOrATaxThatIsNoWholeNumber()
    {
        string config = ProgramDriver.NewConfig(("yahoo_api_key", "app-1"), ("spapi_key", "token-1"));
        using (ProgramDriver program = ProgramDriver.Start(config))
        {
            program.Type("txt_SpApiKey", "");
            program.Click("btn_Save");
            program.Type("txt_SpApiKey", "token-3");
            program.Type("txt_Tax", "8.5");
            program.Click("btn_Save");
            // The confirmation comes before validation, so each refused save shows it and then its
            // error. The empty token and the decimal tax each fail on their own.
            Assert.Equal(new[] { "確認: 保存しますか？", "エラー: MWS認証トークンを入力してください。", "確認: 保存しますか？", "エラー: 消費税をは数値で入力してください。" }, program.Messages);
            Assert.Equal("token-1", program.Text("txt_HidSpApiKey"));
            // The config has no tax, so 10 is the loaded default and stays.
            Assert.Equal("10", program.Text("txt_HidTax"));

            // 保存しますか？ answered No saves nothing either.
            program.Type("txt_Tax", "8");
            // Answers the next confirmation with No instead of the default.
            program.Answer(DialogResult.No);
            program.Click("btn_Save");
            Assert.Equal("10", program.Text("txt_HidTax"));
        }

        using (ProgramDriver program = ProgramDriver.Start(config))
        {
            // The file still holds the loaded values.
            Assert.Equal("token-1", program.Text("txt_SpApiKey"));
            Assert.Equal("10", program.Text("txt_Tax"));
        }
    }
}
