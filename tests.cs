/*
 * Runs all twelve formulas on 18 and 2, then the last one again with m and k prefixes, compares
 * the joined results and the saved ohms XML, and returns the failure count.
 */
namespace OhmsLaw
{
    class tests
    {
        static int Main()
        {
            var window = new main();
            var got = "";
            window.value1.Text = "18";
            window.value2.Text = "2";
            for (int i = 0; i < 12; i++)
            {
                window.formula.SelectedIndex = i;
                window.calculate();
                got += window.result.Text + " ";
            }
            window.prefix1.SelectedIndex = 0;
            window.prefix2.SelectedIndex = 2;
            window.calculate();
            // Formula 11 stays selected, so this compares R=W/I² on the scaled inputs.
            int failed = (got + window.result.Text == "162 648 36 9 9 3 6 9 36 9 162 4.5 0.0000000045" ? 0 : 1)
                + (System.Xml.Linq.XElement.Load("ohmsData.xml").Element("oa3").Value == "2000" ? 0 : 1);
            System.Console.WriteLine(2 - failed + " passed, " + failed + " failed");
            return failed;
        }
    }
}
