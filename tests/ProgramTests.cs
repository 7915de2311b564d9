using System;
using System.IO;
using System.Windows.Forms;
using EMDB;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program's start: each window it names, on the compound given.
    /// </summary>
    public class ProgramTests
    {
        [Fact]
        public void StartsTheNamedWindowOnTheCompound()
        {
            Type shown = null;
            string label = null;
            Ui.Answer(null, () => Program.Main(new[] { "thermo", ModelTests.TNT }), f =>
            {
                shown = f.GetType();
                label = Ui.Find<Label>(f, "LabelMeltingPoint").Text;
            });
            Assert.Equal(typeof(FormThermochemicalProperties), shown);
            Assert.Equal("Not Calculated", label);

            Ui.Answer(null, () => Program.Main(new[] { "safety", SafetyTests.RDX }), f => shown = f.GetType());
            Assert.Equal(typeof(FormSafetyParameters), shown);
        }

        [Fact]
        public void AnapPrintsThePercentagesTyped()
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                Ui.Answer(null, () => Program.Main(new[] { "anap" }), f =>
                {
                    TextBox an = Ui.Find<TextBox>(f, "TextBoxANPercent");
                    TextBox ap = Ui.Find<TextBox>(f, "TextBoxAPPercent");
                    Assert.True(an.CanSelect && ap.CanSelect);
                    an.Text = "55.5";
                    ap.Text = "7.25";
                    Ui.Find<Button>(f, "ButtonOK").PerformClick();
                });
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Equal("55.5 7.25", output.ToString().Trim());
        }
    }
}
