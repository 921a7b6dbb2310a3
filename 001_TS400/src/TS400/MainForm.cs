using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;

namespace TS400
{
    /// <summary>
    /// Definition of the DS400Config Mainform
    /// </summary>
    public partial class MainForm : Form
    {
        private bool NoTimerFunction = true;
        private static bool IsConnect;
        private bool ErrorResponse = false;
        private byte FunctionEnable = 0; 
        private bool ErrMsgDisable = false;
        private bool DSReConnect = false;

        TS400Config DS400 = new TS400Config();
        GasList MyGasList = new GasList();
        string Decimalseparator = Application.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
        List<ComboBox> GACombos = new List<ComboBox>(30);
        List<ComboBox> GECombos = new List<ComboBox>(30);
        List<TextBox> VLBoxen = new List<TextBox>(30);
        List<CheckBox> BTBoxen = new List<CheckBox>(30);
        List<CheckBox> CALBoxen = new List<CheckBox>(30); 

        public MainForm()
        {
            InitializeComponent();
            GACombos.Add(Gasbox1);
            GACombos.Add(Gasbox2);
            GACombos.Add(Gasbox3);
            GACombos.Add(Gasbox4);
            GACombos.Add(Gasbox5);
            GACombos.Add(Gasbox6);
            GACombos.Add(Gasbox1_2);
            GACombos.Add(Gasbox2_2);
            GACombos.Add(Gasbox3_2);
            GACombos.Add(Gasbox4_2);
            GACombos.Add(Gasbox5_2);
            GACombos.Add(Gasbox6_2);
            GACombos.Add(Gasbox1_3);
            GACombos.Add(Gasbox2_3);
            GACombos.Add(Gasbox3_3);
            GACombos.Add(Gasbox4_3);
            GACombos.Add(Gasbox5_3);
            GACombos.Add(Gasbox6_3);
            GACombos.Add(Gasbox1_4);
            GACombos.Add(Gasbox2_4);
            GACombos.Add(Gasbox3_4);
            GACombos.Add(Gasbox4_4);
            GACombos.Add(Gasbox5_4);
            GACombos.Add(Gasbox6_4);

            GECombos.Add(Unitbox1);
            GECombos.Add(Unitbox2);
            GECombos.Add(Unitbox3);
            GECombos.Add(Unitbox4);
            GECombos.Add(Unitbox5);
            GECombos.Add(Unitbox6);
            GECombos.Add(Unitbox1_2);
            GECombos.Add(Unitbox2_2);
            GECombos.Add(Unitbox3_2);
            GECombos.Add(Unitbox4_2);
            GECombos.Add(Unitbox5_2);
            GECombos.Add(Unitbox6_2);
            GECombos.Add(Unitbox1_3);
            GECombos.Add(Unitbox2_3);
            GECombos.Add(Unitbox3_3);
            GECombos.Add(Unitbox4_3);
            GECombos.Add(Unitbox5_3);
            GECombos.Add(Unitbox6_3);
            GECombos.Add(Unitbox1_4);
            GECombos.Add(Unitbox2_4);
            GECombos.Add(Unitbox3_4);
            GECombos.Add(Unitbox4_4);
            GECombos.Add(Unitbox5_4);
            GECombos.Add(Unitbox6_4);

            VLBoxen.Add(GasValueBox1);
            VLBoxen.Add(GasValueBox2);
            VLBoxen.Add(GasValueBox3);
            VLBoxen.Add(GasValueBox4);
            VLBoxen.Add(GasValueBox5);
            VLBoxen.Add(GasValueBox6);
            VLBoxen.Add(GasValueBox1_2);
            VLBoxen.Add(GasValueBox2_2);
            VLBoxen.Add(GasValueBox3_2);
            VLBoxen.Add(GasValueBox4_2);
            VLBoxen.Add(GasValueBox5_2);
            VLBoxen.Add(GasValueBox6_2);
            VLBoxen.Add(GasValueBox1_3);
            VLBoxen.Add(GasValueBox2_3);
            VLBoxen.Add(GasValueBox3_3);
            VLBoxen.Add(GasValueBox4_3);
            VLBoxen.Add(GasValueBox5_3);
            VLBoxen.Add(GasValueBox6_3);
            VLBoxen.Add(GasValueBox1_4);
            VLBoxen.Add(GasValueBox2_4);
            VLBoxen.Add(GasValueBox3_4);
            VLBoxen.Add(GasValueBox4_4);
            VLBoxen.Add(GasValueBox5_4);
            VLBoxen.Add(GasValueBox6_4);

            BTBoxen.Add(BTallow1);
            BTBoxen.Add(BTallow2);
            BTBoxen.Add(BTallow3);
            BTBoxen.Add(BTallow4);
            BTBoxen.Add(BTallow5);
            BTBoxen.Add(BTallow6);
            BTBoxen.Add(BTallow1_2);
            BTBoxen.Add(BTallow2_2);
            BTBoxen.Add(BTallow3_2);
            BTBoxen.Add(BTallow4_2);
            BTBoxen.Add(BTallow5_2);
            BTBoxen.Add(BTallow6_2);
            BTBoxen.Add(BTallow1_3);
            BTBoxen.Add(BTallow2_3);
            BTBoxen.Add(BTallow3_3);
            BTBoxen.Add(BTallow4_3);
            BTBoxen.Add(BTallow5_3);
            BTBoxen.Add(BTallow6_3);
            BTBoxen.Add(BTallow1_4);
            BTBoxen.Add(BTallow2_4);
            BTBoxen.Add(BTallow3_4);
            BTBoxen.Add(BTallow4_4);
            BTBoxen.Add(BTallow5_4);
            BTBoxen.Add(BTallow6_4);

            CALBoxen.Add(CALallow1);
            CALBoxen.Add(CALallow2);
            CALBoxen.Add(CALallow3);
            CALBoxen.Add(CALallow4);
            CALBoxen.Add(CALallow5);
            CALBoxen.Add(CALallow6);
            CALBoxen.Add(CALallow1_2);
            CALBoxen.Add(CALallow2_2);
            CALBoxen.Add(CALallow3_2);
            CALBoxen.Add(CALallow4_2);
            CALBoxen.Add(CALallow5_2);
            CALBoxen.Add(CALallow6_2);
            CALBoxen.Add(CALallow1_3);
            CALBoxen.Add(CALallow2_3);
            CALBoxen.Add(CALallow3_3);
            CALBoxen.Add(CALallow4_3);
            CALBoxen.Add(CALallow5_3);
            CALBoxen.Add(CALallow6_3);
            CALBoxen.Add(CALallow1_4);
            CALBoxen.Add(CALallow2_4);
            CALBoxen.Add(CALallow3_4);
            CALBoxen.Add(CALallow4_4);
            CALBoxen.Add(CALallow5_4);
            CALBoxen.Add(CALallow6_4);

            toolStrip1.Visible=false;
        }
    }
}
