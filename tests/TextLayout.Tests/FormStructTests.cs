using System.Linq;
using System.Windows.Forms;
using TextLayout;
using Xunit;

public class FormStructTests
{
    [Fact]
    public void ShowsTheStructCode()
    {
        string shown = null;
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            FormStruct form = Application.OpenForms.OfType<FormStruct>().FirstOrDefault();
            if (form == null)
                return;
            timer.Stop();
            shown = form.Code;
            form.Close();
        };
        timer.Start();

        FormStruct.Exibir("public struct Cliente");

        Assert.Equal("public struct Cliente", shown);
    }
}
