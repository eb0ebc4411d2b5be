using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace MotorPLDCon
{
    public partial class FormMain : Form
    {
        private int _seleidx = -1;
        private DataList _datalst = null;

        public FormMain()
        {
            InitializeComponent();
            PackResolve.frmMain = this;
            comboBox1.Items.AddRange(SerialPort.GetPortNames());
            comboBox2.Items.AddRange(MotorSet.SET_SECTION);
            comboBox2.SelectedIndex = 0;
            comboBox3.SelectedIndex = 0;
        }

        /// <summary>
        /// 控制器站号
        /// </summary>
        public byte EndpointNo { get { return (byte)numericUpDown1.Value; } }

        /// <summary>
        /// 刷新当前设置节的表格
        /// </summary>
        public void RefreshSetGridView()
        {
            dataGridView1.Rows.Clear();
            SetList setctn = Content.frmset[MotorSet.SET_SECTION[_seleidx]];
            for (int i = 0; i < setctn.Count; i++)
                dataGridView1.Rows.Add(setctn[i].name, Content.GetRegisterSet(setctn[i].addr).val);
        }

        private void ShowResult(bool ok)
        {
            label8.Text = ok ? "通讯成功" : "通讯失败";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (PackResolve.uart.IsOpen) PackResolve.uart.Close();
                PackResolve.uart.PortName = comboBox1.Text;
                PackResolve.uart.Open();
                label8.Text = "串口已打开";
            }
            catch (Exception ex)
            {
                label8.Text = ex.Message;
            }
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            _seleidx = comboBox2.SelectedIndex;
            _datalst = null;
            RefreshSetGridView();
        }

        private async void button2_Click(object sender, EventArgs e)
        {
            _datalst = await Content.LoadSettingValuesAsync(_seleidx);
            RefreshSetGridView();
            ShowResult(_datalst != null);
        }

        private async void button3_Click(object sender, EventArgs e)
        {
            DataList datalst = new DataList();
            foreach (DataGridViewRow row in dataGridView1.Rows)
                datalst[(string)row.Cells[0].Value] = row.Cells[1].Value;
            try
            {
                ShowResult(await Content.SaveSettingValuesAsync(_seleidx, datalst));
            }
            catch (Exception ex)
            {
                label8.Text = ex.Message;
            }
            RefreshSetGridView();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // FormAngle edits the values read last, so the section must have been read and hold step_mode.
            if (_datalst == null || !_datalst.ContainsKey("step_mode")) return;
            using (FormAngle frm = new FormAngle((MotorSet._SET_TYPE)_seleidx, _datalst))
                frm.ShowDialog(this);
        }

        private SchemeStep GetStep()
        {
            return new SchemeStep { stp = (int)numericUpDown2.Value };
        }

        private async void button5_Click(object sender, EventArgs e)
        {
            // Scheme 1..3 is section 5..7, and Content adds 3.
            SchemeStep stp = await Content.LoadSchemeStepValuesAsync(comboBox3.SelectedIndex + 2, GetStep());
            if (stp != null)
            {
                textBox1.Text = stp.set.ToString();
                textBox2.Text = stp.lim.ToString();
                textBox3.Text = stp.chg.ToString();
            }
            ShowResult(stp != null);
        }

        private async void button6_Click(object sender, EventArgs e)
        {
            SchemeStep stp = GetStep();
            try
            {
                stp.set = Convert.ToUInt16(textBox1.Text);
                stp.lim = Convert.ToUInt16(textBox2.Text);
                stp.chg = Convert.ToUInt16(textBox3.Text);
            }
            catch (Exception ex)
            {
                label8.Text = ex.Message;
                return;
            }
            ShowResult(await Content.SaveSchemeStepValuesAsync(comboBox3.SelectedIndex + 2, stp) != null);
        }
    }
}
