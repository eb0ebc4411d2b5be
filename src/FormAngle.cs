/*
 * A dialog that edits two packed 16-bit settings, step_mode and step_subdiv, held in the DataList
 * passed to the constructor. On load, the words are split into radio buttons and text boxes. On
 * OK, the fields are packed back, written with Content.SaveSettingValuesAsync, and the main form's
 * grid is refreshed.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MotorPLDCon
{
    public partial class FormAngle : Form
    {
        private MotorSet._SET_TYPE _set_tp;
        private DataList _datalst = null;

        public FormAngle()
        {
            InitializeComponent();
        }

        public DataList Datalist { get { return _datalst; } }

        /// <summary>
        /// Load reads Datalist, so this constructor must be used and the list must hold both keys.
        /// </summary>
        public FormAngle(MotorSet._SET_TYPE tp, DataList list)
        {
            _set_tp = tp;
            _datalst = list;
            InitializeComponent();
        }

        /// <summary>
        /// 保存设置
        /// </summary>
        private async Task SaveSettingAsync()
        {
            // Bits 0-1 hold the mode chosen by the radio buttons; 0 stands for radioButton29.
            ushort stpmode = 0;
            if (radioButton30.Checked) stpmode = 1;
            else if (radioButton27.Checked) stpmode = 2;
            else if (radioButton28.Checked) stpmode = 3;
            // Bits 2-4 take textBox16. Convert throws on empty, non-numeric or out-of-range text,
            // so nothing is sent in that case.
            stpmode |= (ushort)((Convert.ToByte(textBox16.Text) & 0x7) << 2);
            // Bits 5-7 take textBox18, bits 8-11 textBox21, and bits 12-15 textBox19, each masked
            // so that larger input wraps. For example, radioButton30 with 3, 2, 5 and 1 gives 1 +
            // 12 + 64 + 1280 + 4096 = 5453 (0x154D), and 17 in textBox21 would store 1.
            stpmode |= (ushort)(((Convert.ToUInt16(textBox19.Text) & 0xf) << 12) | ((Convert.ToUInt16(textBox21.Text) & 0xf) << 8) | ((Convert.ToUInt16(textBox18.Text) & 0x7) << 5));

            _datalst["step_mode"] = stpmode;

            // textBox12 fills the high byte and textBox15 the low byte, so 4 and 10 give 0x040A.
            ushort stpdiv = (ushort)(((Convert.ToUInt16(textBox12.Text) & 0xff) << 8) | (Convert.ToUInt16(textBox15.Text) & 0xff));
            _datalst["step_subdiv"] = stpdiv;

            await Content.SaveSettingValuesAsync((int)_set_tp, _datalst);
            // The grid is refreshed whatever SaveSettingValuesAsync returned.
            PackResolve.frmMain.RefreshSetGridView();
        }

        private void frmAngleSet_Load(object sender, EventArgs e)
        {
            ushort stpmode = Convert.ToUInt16(Datalist["step_mode"]);
            ushort stpdiv = Convert.ToUInt16(Datalist["step_subdiv"]);

            // Unpacks with the same bit layout used for saving, so reopening the dialog shows what
            // was saved. Only the two low bits choose the radio button.
            switch (stpmode & 0x3)
            {
                case 1:
                    {
                        radioButton30.Checked = true;
                    }
                    break;
                case 2:
                    {
                        radioButton27.Checked = true;
                    }
                    break;
                case 3:
                    {
                        radioButton28.Checked = true;
                    }
                    break;
                default:
                    {
                        radioButton29.Checked = true;
                    }
                    break;
            }

            textBox16.Text = ((stpmode >> 2) & 0x7).ToString();

            textBox18.Text = ((stpmode >> 5) & 0x7).ToString();
            textBox21.Text = ((stpmode >> 8) & 0xf).ToString();
            textBox19.Text = ((stpmode >> 12) & 0xf).ToString();

            textBox12.Text = (stpdiv >> 8).ToString();
            textBox15.Text = (stpdiv & 0xff).ToString();
        }

        private async void button2_Click(object sender, EventArgs e)
        {
            // Awaited so that a field that does not convert shows its error; the dialog can still
            // close before the write finishes.
            try
            {
                await SaveSettingAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
