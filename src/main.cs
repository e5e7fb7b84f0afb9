/*
 * Shows a window for picking one of twelve Ohm's-law formulas, entering two prefixed values and
 * pressing = to evaluate it. The click runs calculate, which scales both inputs through read,
 * stores them into vars fields by reflection, shows the result and saves that formula group's
 * fields as XML.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace OhmsLaw
{
    class main : Form
    {
        internal ComboBox formula = new ComboBox(), prefix1 = new ComboBox(), prefix2 = new ComboBox();
        internal TextBox value1 = new TextBox(), value2 = new TextBox();
        internal Label result = new Label();
        vars operands = new vars();
        config files = new config();

        [STAThread]
        static void Main() => Application.Run(new main());

        internal main()
        {
            // A formula's position is its index k in calculate, and each run of three solves for
            // W, I, V, then R, so reordering breaks the fields, lambdas and file choice.
            formula.Items.AddRange("W=V²/R W=I²R W=VI I=V/R I=W/V I=√(W/R) V=√(WR) V=W/I V=IR R=V/I R=V²/W R=W/I²".Split(' '));
            foreach (var prefix in new[] { prefix1, prefix2 })
                prefix.Items.AddRange(new[] { "m", "", "k", "M" });
            prefix1.SelectedIndex = prefix2.SelectedIndex = 1;
            var equals = new Button { Text = "=" };
            equals.Click += delegate { calculate(); };
            new FlowLayoutPanel { Dock = DockStyle.Fill, Parent = this }.Controls.AddRange(new Control[] { formula, value1, prefix1, value2, prefix2, equals, result });
        }

        decimal read(TextBox box, ComboBox prefix) =>
            decimal.Parse(box.Text) * new[] { 1m / operands.mili, operands.normal, operands.kilo, operands.mega }[prefix.SelectedIndex];

        internal void calculate()
        {
            int k = formula.SelectedIndex;
            decimal a = read(value1, prefix1), b = read(value2, prefix2);
            var fields = typeof(vars).GetFields();
            // Formula k owns fields 2k and 2k+1, e.g. k=11 writes fields 22 and 23.
            fields[2 * k].SetValue(operands, a);
            fields[2 * k + 1].SetValue(operands, b);
            result.Text = new Func<decimal>[]
            {
                () => a * a / b, () => a * a * b, () => a * b,
                () => a / b, () => a / b, () => (decimal)Math.Sqrt((double)(a / b)),
                () => (decimal)Math.Sqrt((double)(a * b)), () => a / b, () => a * b,
                () => a / b, () => a * a / b, () => a / (b * b)
            }[k]().ToString();
            // k=4 gives group 1, fields 6 to 11, saved to fileAmperes.
            new XElement("vars", fields.Skip(k / 3 * 6).Take(6).Select(f => new XElement(f.Name, f.GetValue(operands))))
                .Save(new[] { files.fileWatts, files.fileAmperes, files.fileVolts, files.fileOhms }[k / 3]);
        }
    }
}
