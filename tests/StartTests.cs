/*
 * Starts the program on a written config and checks the loaded state. Each setting shows in both
 * its visible and its hidden field, and the three category lists are filled. Closing the window
 * ends the process.
 */
using System.Linq;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartLoadsTheSettingsAndTheCategoryLists()
    {
        string config = ProgramDriver.NewConfig(("yahoo_api_key", "app-1"), ("spapi_key", "token-1"), ("tax", "8"));
        using (ProgramDriver program = ProgramDriver.Start(config))
        {
            Assert.Equal("app-1", program.Text("txt_ApiKey"));
            Assert.Equal("app-1", program.Text("txt_HidApiKey"));
            Assert.Equal("token-1", program.Text("txt_SpApiKey"));
            Assert.Equal("token-1", program.Text("txt_HidSpApiKey"));
            Assert.Equal("8", program.Text("txt_Tax"));
            Assert.Equal("8", program.Text("txt_HidTax"));
            foreach (string list in new[] { "txt_CategoryList1", "txt_CategoryList2", "txt_CategoryList3" })
            {
                // Each list needs at least three lines of the form number,name, with no further
                // comma in the name.
                string[] lines = program.Text(list).Split('\n');
                Assert.True(lines.Length >= 3, list);
                Assert.All(lines, line => Assert.Matches("^[0-9]+,[^,]+$", line));
            }
            // The category level combo starts at its first level.
            Assert.Equal("1階層", program.Text("cmb_CategoryLevel"));
        }
    }

    [Fact]
    public void ClosingTheWindowEndsTheProgram()
    {
        using (ProgramDriver program = ProgramDriver.Start(ProgramDriver.NewConfig()))
        {
            program.Close();
            Assert.True(program.Closed);
        }
    }
}
