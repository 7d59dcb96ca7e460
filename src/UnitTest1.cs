/*
 * Runs MSTest checks against the DaltaDor form classes: password format, empty-field validation,
 * user lookup and the plan-versus-fact salary check. Before each test, Init builds a new
 * DbConnector and runs schema.sql through it, so every test starts after the schema script has
 * run.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using DaltaDor.form;
using SLRDbConnector;

namespace Test_prog
{
    [TestClass]
    public class UnitTest1
    {
        DbConnector db;

        [TestInitialize]
        public void Init()
        {
            db = new DbConnector();
            // ReadAllText resolves schema.sql against the working directory and throws if it is
            // missing, which fails every test in the class.
            db.performCRUD(System.IO.File.ReadAllText("schema.sql"));
        }

        [TestMethod]
        public void Proverka_na_password()
        {
            db = new DbConnector();

            // This string differs from the accepted Hi54ew52 only by lacking an uppercase letter.
            string zapret_symbol = "hi54ew52";

            bool result=false;

            Regist regist = new Regist();

            bool result1 = regist.format(zapret_symbol);

            Assert.AreEqual(result1, result);
            Assert.IsTrue(regist.format("Hi54ew52"));
            // Each rejected string differs from Hi54ew52 in one way: one character shorter, no
            // lowercase letters, or no digits.
            Assert.IsFalse(regist.format("Hi54ew5"));
            Assert.IsFalse(regist.format("HI54EW52"));
            Assert.IsFalse(regist.format("Hiewabcd"));

        }

        [TestMethod]
        public void Proverka_na_pystaty()
        {
            string login = "";
            string password = "";

            bool result = true;

            DaltaDor.form.Avtomat vhod = new Avtomat();

            bool result1 = vhod.isFormVaid(login, password);

            // Both fields empty must be invalid, and the next checks require both login and
            // password to be non-empty.
            Assert.AreNotEqual(result, result1);
            Assert.IsTrue(vhod.isFormVaid("user", "pass"));
            Assert.IsFalse(vhod.isFormVaid("user", ""));
            Assert.IsFalse(vhod.isFormVaid("", "pass"));

        }

        [TestMethod]
        public void Proverka_na_polzovatel()
        {
            string login = "testuser";
            string password = "<password>";

            bool result = false;
            // The doubled quote is SQL escaping, so the stored password is Hi54'ew52, which is
            // exactly what the second proverka call passes.
            db.performCRUD("insert into users values ('testuser', 'Hi54''ew52')");

            Regist regist = new Regist();
            bool result1 = regist.proverka(login, password);

            Assert.AreEqual(result, result1);
            Assert.IsTrue(regist.proverka(login, "Hi54'ew52"));
        }

        [TestMethod]
        public void Proverka_na_zarplaty_false()
        {
            int plan = 1000;
            int fact = 500;

            bool result = false;
        
            
            Rabota_rab zp = new Rabota_rab();

            bool result_1 = zp.zp(plan,fact);
            

            Assert.AreEqual(result, result_1);
        }

        [TestMethod]
        public void Proverka_na_zarplaty_true()
        {
            int plan = 500;
            int fact = 5000;

            bool result = true;


            Rabota_rab zp = new Rabota_rab();

            bool result_1 = zp.zp(plan, fact);


            Assert.AreEqual(result, result_1);
            // Fact equal to plan must also return true, so the threshold is inclusive.
            Assert.IsTrue(zp.zp(plan, plan));
        }
    }
}
