/*
 * Reads sensor readings from the shared-memory block named "AIDA64_SensorValues", parses them as
 * XML, and sends the readings whose checkboxes are ticked over a serial port, one at a time, as
 * "?id=value!" text. timer1, every second, refreshes all readings and writes the item at
 * sendPointer. timer2 moves sendPointer on, cycling through the selected items at the interval set
 * in numericUpDown1. Ticking cbShowGIF stops both timers and starts a background thread that turns
 * each image in a folder into a black-and-white bitmap, packs it into 1024 bytes and streams it to
 * the same port. Control states are restored from Properties.Settings on Load and saved on
 * FormClosing, and minimizing moves the window to the tray.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Xml.Linq;
using System.IO.MemoryMappedFiles;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;


namespace AIDA64DisplayControlCenter
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Names the twelve sensor ids handled below, numbered 0 to 11 in declaration order; the
        /// parsing code matches ids as strings and does not go through this enum.
        /// </summary>
        private enum AIDA64ID{ TCPU=0, TGPU1DIO, THDD1, TPCHDIO, SCPUUTI, SEMEUTI, SGPU1UTI, SCPUCLK, SGPU1CLK, VCPU, FCPU, PCPUPKG };
        
        /// <summary>
        /// Rebuilt from scratch by each updateAIDA64Info call: one entry per recognised sensor, in
        /// group order sys, temp, fan, volt, pwr.
        /// </summary>
        List<AIDA64Item> items = new List<AIDA64Item>();
        /// <summary>
        /// The subset of items whose selected flag is set, rebuilt on every timer1 tick;
        /// sendPointer indexes into this list, not into items.
        /// </summary>
        List<AIDA64Item> selectedItems = new List<AIDA64Item>();
        /// <summary>
        /// Index of the item sent on each timer1 tick; pointToNext advances it and wraps it back to
        /// 0.
        /// </summary>
        int sendPointer = 0;
        /// <summary>
        /// One reading held as text. selected is copied from the matching checkbox at read time, so
        /// ticking or unticking a box takes effect on the next refresh.
        /// </summary>
        public struct AIDA64Item
        {
            internal string id;
            internal string value;
            internal bool selected;
        }


        /// <summary>
        /// Each flag lets its warning boxes show once. Opening the port clears both so the warnings
        /// can appear again.
        /// </summary>
        private bool messageboxisshow = false;
        private bool messageboxisshow2 = false;

        /// <summary>
        /// Built anew each time the animation starts; thread runs dothis through this delegate and
        /// is aborted when the animation stops.
        /// </summary>
        private System.Threading.ThreadStart threadStart;
        private System.Threading.Thread thread;
        /// <summary>
        /// Whether timer1 and timer2 were running when the animation started, so stopping it puts
        /// the sensor cycle back as it was.
        /// </summary>
        private bool t1;
        private bool t2;

        public Form1()
        {
            // Creates every control and wires the event handlers; no other member of the form
            // works before this has run.
            InitializeComponent();
        }


        /// <summary>
        /// Each name is spliced as text into a WQL query in MulGetHardwareInfo, so it must match a
        /// WMI class name exactly.
        /// </summary>
        private enum HardwareEnum
        {
            // 硬件
            Win32_Processor,    // CPU 处理器
            Win32_PhysicalMemory,   // 物理内存条
            Win32_Keyboard, // 键盘
            Win32_PointingDevice,   // 点输入设备
            Win32_FloppyDrive,  // 软盘驱动器
            Win32_DiskDrive,    // 硬盘驱动器
            Win32_CDROMDrive,   // 光盘驱动器
            Win32_BaseBoard,    // 主板
            Win32_BIOS, // BIOS 芯片
            Win32_ParallelPort, // 并口
            Win32_SerialPort,   // 串口
            Win32_SerialPortConfiguration,  // 串口配置
            Win32_SoundDevice,  // 多媒体设置，一般指声卡。
            Win32_SystemSlot,   // 主板插槽 (ISA & PCI & AGP)
            Win32_USBController,    // USB 控制器
            Win32_NetworkAdapter,   // 网络适配器
            Win32_NetworkAdapterConfiguration,  // 网络适配器设置
            Win32_Printer,  // 打印机
            Win32_PrinterConfiguration, // 打印机设置
            Win32_PrintJob, // 打印机任务
            Win32_TCPIPPrinterPort, // 打印机端口
            Win32_POTSModem,    // MODEM
            Win32_POTSModemToSerialPort,    // MODEM 端口
            Win32_DesktopMonitor,   // 显示器
            Win32_DisplayConfiguration, // 显卡
            Win32_DisplayControllerConfiguration,   // 显卡设置
            Win32_VideoController,  // 显卡细节。
             Win32_VideoSettings,   // 显卡支持的显示模式。

            // 操作系统
            Win32_TimeZone, // 时区
            Win32_SystemDriver, // 驱动程序
            Win32_DiskPartition,    // 磁盘分区
            Win32_LogicalDisk,  // 逻辑磁盘
            Win32_LogicalDiskToPartition,   // 逻辑磁盘所在分区及始末位置。
             Win32_LogicalMemoryConfiguration,   // 逻辑内存配置
            Win32_PageFile, // 系统页文件信息
            Win32_PageFileSetting,  // 页文件设置
            Win32_BootConfiguration,    // 系统启动配置
            Win32_ComputerSystem,   // 计算机信息简要
            Win32_OperatingSystem,  // 操作系统信息
            Win32_StartupCommand,   // 系统自动启动程序
           Win32_Service,   // 系统安装的服务
            Win32_Group,    // 系统管理组
            Win32_GroupUser,    // 系统组帐号
            Win32_UserAccount,  // 用户帐号
            Win32_Process,  // 系统进程
            Win32_Thread,   // 系统线程
            Win32_Share,    // 共享
            Win32_NetworkClient,    // 已安装的网络客户端
            Win32_NetworkProtocol,   // 已安装的网络协议
            Win32_PnPEntity    //all device
        }
        /// <summary>
        /// 获取指定硬件信息
        /// </summary>
        private static string[] MulGetHardwareInfo(HardwareEnum hardType, string propKey)
        {
            // Collects matching values; on any failure the values gathered so far are still
            // returned.
            List<string> strs = new List<string>();
            try
            {
                // For Win32_PnPEntity the query is "select * from Win32_PnPEntity", one result per
                // device.
                using (var searcher = new ManagementObjectSearcher("select * from " + hardType))
                {
                    foreach (var share in searcher.Get())
                    {
                        if (share.Properties[propKey].Value != null)
                        {
                            string ss = share.Properties[propKey].Value.ToString();
                            // Keeps only values containing "COM", so a device name such as "Serial
                            // Device (COM3)" passes and most others are dropped.
                            if(ss.Contains("COM"))
                            strs.Add(share.Properties[propKey].Value.ToString());
                        }
                    }
                    searcher.Dispose();
                }
                return strs.ToArray();
            }
            catch
            {
                // A WMI failure does not propagate; the caller gets a partial or empty array.
                return strs.ToArray();
            }
        }


        /// <summary>
        /// 获取所有串口
        /// </summary>
        /// <returns></returns>
        public static string[] GetSerialPort()
        {
            // Returns whole device names containing "COM", not bare port names like those from
            // SerialPort.GetPortNames.
            return MulGetHardwareInfo(HardwareEnum.Win32_PnPEntity, "Name");
        }

        /// <summary>
        /// Restores the saved state, reopens the port if it was open when the form last closed and
        /// is still present, then minimizes if asked to.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Mono scales the form for its font but not MaximumSize, and clamps the window rebuilt
            // for leaving the taskbar to it; the size the form starts at is its maximum.
            this.MaximumSize = this.Size;
            // Only ports present now are offered; a saved port that has been unplugged does not
            // appear.
            string[] PortList = SerialPort.GetPortNames();


            // Stays true unless the saved port is among those present; only then is it selected
            // and reopened.
            bool ischange = true;
            foreach (string portName in PortList)
            {
                cbCOM.Items.Add(portName);
                if (portName == Properties.Settings.Default.COM)
                {
                    ischange = false;
                }
            }
            if (ischange == false)
            {
                // On a DropDownList combo, setting Text selects the item with that text.
                cbCOM.Text = Properties.Settings.Default.COM;
            }

            #region[restore data]
            cbFCPU.Checked = Properties.Settings.Default.FCPU;
            cbPCPUPKG.Checked = Properties.Settings.Default.PCPUPKG;
            cbSCPUCLK.Checked = Properties.Settings.Default.SCPUCLK;
            cbSCPUUTI.Checked = Properties.Settings.Default.SCPUUTI;
            cbSGPU1CLK.Checked = Properties.Settings.Default.SGPU1CLK;
            cbSGPU1UTI.Checked = Properties.Settings.Default.SGPU1UTI;
            cbSMEMUTI.Checked = Properties.Settings.Default.SMEMUTI;
            cbTCPU.Checked = Properties.Settings.Default.TCPU;
            cbTGPU1DIO.Checked = Properties.Settings.Default.TGPU1DIO;
            cbTHDD1.Checked = Properties.Settings.Default.THDD1;
            cbTPCHDIO.Checked = Properties.Settings.Default.TPCHDIO;
            cbVCPU.Checked = Properties.Settings.Default.VCPU;
            rbASUS.Checked = Properties.Settings.Default.asus;
            rbBili.Checked = Properties.Settings.Default.bilibili;
            rbBadapple.Checked = Properties.Settings.Default.badapple;
            rbCostom.Checked = Properties.Settings.Default.custom;
            tbSSID.Text = Properties.Settings.Default.SSID;
            tbPassword.Text = Properties.Settings.Default.Password;
            // Stored as an index into the items "1500000" and "115200", so the saved value must be
            // -1, 0 or 1.
            cbBaudRate.SelectedIndex = Properties.Settings.Default.BaudRate;
            启动时最小化ToolStripMenuItem.Checked = Properties.Settings.Default.StartMini;
            // numericUpDown2 accepts 5 to 1000; a saved value outside that range throws here.
            numericUpDown2.Value = Properties.Settings.Default.playSpeed;
            #endregion

            if (Properties.Settings.Default.COMOpen && !ischange)
            {
                // Calls the click handler directly; it reads cbCOM and cbBaudRate, so it must come
                // after they are restored above.
                btnOpenCOM_Click(sender, e);
            }
            if(启动时最小化ToolStripMenuItem.Checked)
            {
                this.WindowState = FormWindowState.Minimized;
            }
        }
        /// <summary>
        /// 串口打开
        /// </summary>
        private void btnOpenCOM_Click(object sender, EventArgs e)
        {
            messageboxisshow = false;
            messageboxisshow2 = false;
            string portName = cbCOM.Text;
            // The button caption doubles as the port state: "打开串口" means the port is closed and
            // this click opens it.
            if (btnOpenCOM.Text == "打开串口")
            {
                try
                {
                    if (string.IsNullOrEmpty(portName)) { MessageBox.Show("请先选择串口", "Error"); return; }
                    serialPort1.PortName = portName;
                    // If no baud rate is selected, Text is empty and Convert throws; the catch
                    // below shows the message and leaves the port closed.
                    serialPort1.BaudRate = Convert.ToInt32(cbBaudRate.Text);
                    serialPort1.DataBits = 8;
                    serialPort1.StopBits = StopBits.One;
                    if (serialPort1.IsOpen)
                    {
                        serialPort1.Close();
                    }
                    serialPort1.Open();
                    cbBaudRate.Enabled = false;
                    btnOpenCOM.Text = "关闭串口";
                    // Index 0 is 1500000 baud; the animation can be switched on only at that rate.
                    if(cbBaudRate.SelectedIndex == 0)
                    {
                        cbShowGIF.Enabled = true;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error:", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Reached only after a successful open, since the catch returns first.
                timer1.Start();
            }
            else
            {
                // Stops the animation first, so its thread does not write to the closed port.
                cbShowGIF.Checked = false;
                serialPort1.Close();
                cbBaudRate.Enabled = true;
                btnOpenCOM.Text = "打开串口";
                // Stopping timer1 ends the sends and reconnect tries; timer2 keeps moving
                // sendPointer.
                timer1.Stop();
                cbShowGIF.Enabled = false;
            }
           
        }
        /// <summary>
        /// 读取传感器数据
        /// </summary>
        private void updateAIDA64Info()
        {
            // Cleared first, so if reading or parsing fails before any entry is added, nothing is
            // selected and the tick sends nothing.
            items.Clear();
            string TestAIDA64 = string.Empty;//AIDA64数据

            // Gives the text a single root so that XDocument.Parse accepts the sibling sys, temp,
            // fan and other elements inside it.
            TestAIDA64 += "<AIDA64>";
            try
            {
                MemoryMappedFile aidaMemShareFile = MemoryMappedFile.OpenExisting("AIDA64_SensorValues");
                MemoryMappedViewAccessor aidaMemShareView = aidaMemShareFile.CreateViewAccessor();

                // Reads one byte at a time and widens each to the char with the same code, so only
                // single-byte text comes through unchanged.
                for (int position = 0; position < aidaMemShareView.Capacity; position++)
                {
                    TestAIDA64 = TestAIDA64 + (Char)aidaMemShareView.ReadByte(position);
                }

                // Removes NUL characters, such as the zero bytes that fill the view past the end
                // of the text.
                TestAIDA64 = TestAIDA64.Replace("\0", "");
                aidaMemShareView.Dispose();
                aidaMemShareFile.Dispose();
                TestAIDA64 += "</AIDA64>";
            }
            catch (Exception e)
            {
                // When the block cannot be opened, the text is only "<AIDA64>" with no closing
                // tag, so the parse below throws and items stays empty.
                if (messageboxisshow == false)
                {
                    messageboxisshow = true;
                    MessageBox.Show("请开启AIDA64内存共享功能！");
                }

            }
            // 写入到items结构体队列中
            try
            {
                // Every element named below must have id, label and value children; one without
                // them throws, and the catch at the end then drops every entry after it.
                XDocument xd = XDocument.Parse(TestAIDA64);

                IEnumerable<XElement> listsys = xd.Element("AIDA64").Elements("sys");
                IEnumerable<XElement> listtemp = xd.Element("AIDA64").Elements("temp");
                IEnumerable<XElement> listfan = xd.Element("AIDA64").Elements("fan");
                IEnumerable<XElement> listduty = xd.Element("AIDA64").Elements("duty");
                IEnumerable<XElement> listvolt = xd.Element("AIDA64").Elements("volt");
                IEnumerable<XElement> listpwr = xd.Element("AIDA64").Elements("pwr");
                foreach (var ele in listsys)
                {

                    // Echoes each sys reading to the console; only the ids in the switch below
                    // become items.
                    Console.WriteLine(ele.Element("id").Value + "\t" + ele.Element("label").Value + "\t" + ele.Element("value").Value);
                    switch (ele.Element("id").Value)
                    {
                        case "SCPUCLK":
                            AIDA64Item item_SCPUCLK = new AIDA64Item();
                            item_SCPUCLK.id = ele.Element("id").Value;
                            // Divides by 1000 and keeps two decimals with the invariant culture,
                            // so "3600" becomes "3.60" on any system locale.
                            item_SCPUCLK.value = (Convert.ToDouble(ele.Element("value").Value, CultureInfo.InvariantCulture) / 1000).ToString("f2", CultureInfo.InvariantCulture);
                            item_SCPUCLK.selected = cbSCPUCLK.Checked;
                            items.Add(item_SCPUCLK);
                            break;

                        case "SCPUUTI":
                            AIDA64Item item_SCPUUTI = new AIDA64Item();
                            item_SCPUUTI.id = ele.Element("id").Value;
                            // Other values are passed through as the raw text found in the block.
                            item_SCPUUTI.value = ele.Element("value").Value;
                            item_SCPUUTI.selected = cbSCPUUTI.Checked;
                            items.Add(item_SCPUUTI);
                            break;
                        case "SMEMUTI":
                            AIDA64Item item_SMEMUTI = new AIDA64Item();
                            item_SMEMUTI.id = ele.Element("id").Value;
                            item_SMEMUTI.value = ele.Element("value").Value;
                            item_SMEMUTI.selected = cbSMEMUTI.Checked;
                            items.Add(item_SMEMUTI);
                            break;
                        case "SGPU1CLK":
                            AIDA64Item item_SGPU1CLK = new AIDA64Item();
                            item_SGPU1CLK.id = ele.Element("id").Value;
                            item_SGPU1CLK.value = ele.Element("value").Value;
                            item_SGPU1CLK.selected = cbSGPU1CLK.Checked;
                            items.Add(item_SGPU1CLK);
                            break;
                        case "SGPU1UTI":
                            AIDA64Item item_SGPU1UTI = new AIDA64Item();
                            item_SGPU1UTI.id = ele.Element("id").Value;
                            item_SGPU1UTI.value = ele.Element("value").Value;
                            item_SGPU1UTI.selected = cbSGPU1UTI.Checked;
                            items.Add(item_SGPU1UTI);
                            break;
                        default:
                            break;
                    }

                }
                // Temperature group: four ids map to the four checkboxes of groupBox1.
                foreach (var ele in listtemp)
                {

                    Console.WriteLine(ele.Element("id").Value + "\t" + ele.Element("label").Value + "\t" + ele.Element("value").Value);
                    switch (ele.Element("id").Value)
                    {
                        case "TCPU":
                            AIDA64Item item_TCPU = new AIDA64Item();
                            item_TCPU.id = ele.Element("id").Value;
                            item_TCPU.value = ele.Element("value").Value;
                            item_TCPU.selected = cbTCPU.Checked;
                            items.Add(item_TCPU);
                            break;
                        case "TGPU1DIO":
                            AIDA64Item item_TGPU1DIO = new AIDA64Item();
                            item_TGPU1DIO.id = ele.Element("id").Value;
                            item_TGPU1DIO.value = ele.Element("value").Value;
                            item_TGPU1DIO.selected = cbTGPU1DIO.Checked;
                            items.Add(item_TGPU1DIO);
                            break;
                        case "THDD1":
                            AIDA64Item item_THDD1 = new AIDA64Item();
                            item_THDD1.id = ele.Element("id").Value;
                            item_THDD1.value = ele.Element("value").Value;
                            item_THDD1.selected = cbTHDD1.Checked;
                            items.Add(item_THDD1);
                            break;
                        case "TPCHDIO":
                            AIDA64Item item_TPCHDIO = new AIDA64Item();
                            item_TPCHDIO.id = ele.Element("id").Value;
                            item_TPCHDIO.value = ele.Element("value").Value;
                            item_TPCHDIO.selected = cbTPCHDIO.Checked;
                            items.Add(item_TPCHDIO);
                            break;
                        default:
                            break;
                    }
                }
                // Fan group: only FCPU is kept.
                foreach (var ele in listfan)
                {
                    Console.WriteLine(ele.Element("id").Value + "\t" + ele.Element("label").Value + "\t" + ele.Element("value").Value);

                    switch (ele.Element("id").Value)
                    {
                        case "FCPU":
                            AIDA64Item item_FCPU = new AIDA64Item();
                            item_FCPU.id = ele.Element("id").Value;
                            item_FCPU.value = ele.Element("value").Value;
                            item_FCPU.selected = cbFCPU.Checked;
                            items.Add(item_FCPU);
                            break;
                        default:
                            break;
                    }
                }
                // Duty readings are only echoed to the console; none of them becomes an item.
                foreach (var ele in listduty)
                {
                    Console.WriteLine(ele.Element("id").Value + "\t" + ele.Element("label").Value + "\t" + ele.Element("value").Value);
                }
                // Voltage group: only VCPU is kept.
                foreach (var ele in listvolt)
                {
                    Console.WriteLine(ele.Element("id").Value + "\t" + ele.Element("label").Value + "\t" + ele.Element("value").Value);
                    switch (ele.Element("id").Value)
                    {
                        case "VCPU":
                            AIDA64Item item_VCPU = new AIDA64Item();
                            item_VCPU.id = ele.Element("id").Value;
                            item_VCPU.value = ele.Element("value").Value;
                            item_VCPU.selected = cbVCPU.Checked;
                            items.Add(item_VCPU);
                            break;
                        default:
                            break;
                    }
                }
                foreach (var ele in listpwr)
                {
                    Console.WriteLine(ele.Element("id").Value + "\t" + ele.Element("label").Value + "\t" + ele.Element("value").Value);
                    switch (ele.Element("id").Value)
                    {
                        case "PCPUPKG":
                            AIDA64Item item_PCPUPKG = new AIDA64Item();

                            item_PCPUPKG.id = ele.Element("id").Value;
                            // Parses with the invariant culture, then Convert.ToInt32 rounds to
                            // the nearest integer with ties to even: "65.7" gives "66", "64.5"
                            // gives "64".
                            string str_PCPUPKG = (Convert.ToInt32(Convert.ToDouble(ele.Element("value").Value, CultureInfo.InvariantCulture))).ToString();
                            item_PCPUPKG.value = str_PCPUPKG;

                            item_PCPUPKG.selected = cbPCPUPKG.Checked;
                            items.Add(item_PCPUPKG);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {


            }
        }


        /// <summary>
        /// Wraps at the end of the selected list: with three items the pointer goes 0, 1, 2, 0;
        /// with none it stays at 0.
        /// </summary>
        private void pointToNext()
        {
 
            if(sendPointer + 1 >= selectedItems.Count)
            {
                sendPointer = 0;
                return;
            }
            sendPointer++;
            return;
        }
        /// <summary>
        /// Starts timer1 only; the port is left as it is, and a closed port makes each tick report
        /// a lost connection.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            timer1.Start();
        }

        /// <summary>
        /// Each tick re-reads every sensor, rebuilds the selection and sends at most one item.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            updateAIDA64Info();
            /////////////////串口发送代码
            selectedItems.Clear();
            // Order follows items, so a given sendPointer can name a different sensor after boxes
            // are ticked or unticked.
            foreach (var ele in items)
            {
                if (ele.selected) selectedItems.Add(ele);
            }

            // With nothing selected no port check happens and the connection label is not updated.
            if (selectedItems.Count != 0)
            {
                try
                {
                    // If the selection shrank since timer2 moved the pointer, this index is out of
                    // range; the outer catch resets the pointer to 0 and this tick sends nothing.
                    string getID = selectedItems[sendPointer].id;
                    string getValue = selectedItems[sendPointer].value;

                    try
                    {
                        if (serialPort1.IsOpen)
                        {
                            // A CPU temperature of 45 goes out as the text "?TCPU=45!".
                            serialPort1.Write("?" + getID + "=" + getValue + "!");
                            lbConnectState.Text = "连接状态：已连接";
                            // Clearing the flag after a good write lets a later disconnection show
                            // its warning again.
                            messageboxisshow2 = false;
                        }
                        else
                        {
                            lbConnectState.Text = "连接状态：等待连接";
                            // The flag is set before the box opens, so ticks that run while it is
                            // showing do not open more boxes.
                            if (messageboxisshow2 == false)
                            {
                                messageboxisshow2 = true;
                                MessageBox.Show("诶呀，连接断开了");
                            }
                            // One try per tick; the next tick tries again.
                            if (!serialPort1.IsOpen)
                            {
                                try
                                {
                                    serialPort1.Open();
                                }
                                catch (Exception ex)
                                {
                                    lbConnectState.Text = "连接状态：未连接";

                                }
                            }
                        }
                    }
                    catch
                    {
                        // Shown once, like the box above: the timer ticks on under a box.
                        if (messageboxisshow2 == false)
                        {
                            messageboxisshow2 = true;
                            MessageBox.Show("串口连接出错");
                        }
                        return;
                    }
                }
                catch
                {
                    sendPointer = 0;
                }
            }


        }

        /// <summary>
        /// Runs every numericUpDown1 seconds, 5000 ms by default, and only moves the pointer;
        /// timer1 does the sending.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            pointToNext();
        }

        /// <summary>
        /// Starts timer2 alone; the pointer then advances even while nothing is sent.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            timer2.Start();
        }

        /// <summary>
        /// Shows fixed text of its own, separate from the menu caption.
        /// </summary>
        private void 版本号ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("v0.1");
        }

        /// <summary>
        /// Saves settings whenever the form closes, also from the 退出 menu.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the animation, whose thread would go on using the port and the preview.
            cbShowGIF.Checked = false;
            // The unticking above runs cbShowGIF_CheckedChanged at once only when the box was
            // ticked, so closing during an animation waits about one second for the port to reopen
            // before saving.
            Properties.Settings.Default.COM = cbCOM.Text;
            #region[save data]
            Properties.Settings.Default.FCPU = cbFCPU.Checked;
            Properties.Settings.Default.PCPUPKG = cbPCPUPKG.Checked;
            Properties.Settings.Default.SCPUCLK = cbSCPUCLK.Checked;
            Properties.Settings.Default.SCPUUTI = cbSCPUUTI.Checked;
            Properties.Settings.Default.SGPU1CLK = cbSGPU1CLK.Checked;
            Properties.Settings.Default.SGPU1UTI = cbSGPU1UTI.Checked;
            Properties.Settings.Default.SMEMUTI = cbSMEMUTI.Checked;
            Properties.Settings.Default.TCPU = cbTCPU.Checked;
            Properties.Settings.Default.TGPU1DIO = cbTGPU1DIO.Checked;
            Properties.Settings.Default.THDD1 = cbTHDD1.Checked;
            Properties.Settings.Default.TPCHDIO = cbTPCHDIO.Checked;
            Properties.Settings.Default.VCPU = cbVCPU.Checked;
            // Records whether the port is open at close; Load reopens it only if the same port is
            // present again.
            Properties.Settings.Default.COMOpen = serialPort1.IsOpen;
            Properties.Settings.Default.asus = rbASUS.Checked;
            Properties.Settings.Default.bilibili = rbBili.Checked;
            Properties.Settings.Default.badapple = rbBadapple.Checked;
            Properties.Settings.Default.custom = rbCostom.Checked;
            Properties.Settings.Default.SSID = tbSSID.Text;
            Properties.Settings.Default.Password = tbPassword.Text;
            // -1 when no baud rate was chosen, which Load accepts and turns into an empty
            // selection.
            Properties.Settings.Default.BaudRate = cbBaudRate.SelectedIndex;

            Properties.Settings.Default.StartMini = 启动时最小化ToolStripMenuItem.Checked;
            // The 5 to 1000 range fits an int without loss.
            Properties.Settings.Default.playSpeed =Convert.ToInt32(numericUpDown2.Value);
            #endregion
            // Nothing above reaches disk until this call.
            Properties.Settings.Default.Save();
            // Takes the icon out of the tray while the window still exists. Under Mono, disposed
            // later, it fails and its finalizer then crashes or hangs the end of the process.
            notifyIcon1.Dispose();
        }

        private void 更新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both fields must be filled in; these text boxes stay disabled unless enabled
            // elsewhere, so the values come from saved settings.
            if(tbSSID.Text == "" || tbPassword.Text == "")
            {
                MessageBox.Show("请先填写WiFi名和密码");
                return;
            }
            try
            {
                // Sends SSID and password in one frame separated by '#', for example
                // "?OTAUpdate=home#secret!"; a closed port makes Write throw and the box is shown.
                serialPort1.Write("?OTAUpdate=" + tbSSID.Text + "#" + tbPassword.Text + "!");
            }
            catch
            {
                MessageBox.Show("串口连接出错");
            }
        }

        /// <summary>
        /// Shows a fixed message box and does nothing else.
        /// </summary>
        private void 捐助ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("作者：示例作者。不妨到bilibili给UP充个电，虽然有30%的手续费的说...\n个人网站：author-site.example\nB站主页：https://video.example/author");
        }

        private void 开源地址ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("还在开发中...鸽了(UP主的本质)\nhttps://code.example/author");
        }
        /// <summary>
        /// Shows a message box only; this code does not create any startup entry.
        /// </summary>
        private void 开机自启ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("未完成，自己创建个快捷方式放到\nC:\\ProgramData\\Microsoft\\Windows\\Start Menu\\Programs\\StartUp\n里面呗~");
        }

        /// <summary>
        /// Ticking saves the timer states and stops both timers, so no sensor text mixes with frame
        /// bytes on the port, then sends the start command and starts the playback thread;
        /// unticking reverses this.
        /// </summary>
        private void cbShowGIF_CheckedChanged(object sender, EventArgs e)
        {
            if(cbShowGIF.Checked)
            {
                t1 = timer1.Enabled;
                t2 = timer2.Enabled;
                timer1.Stop();
                timer2.Stop();
                // Assumes the port is open; the box is enabled only after a successful open at the
                // faster baud rate.
                serialPort1.Write("?GifShow=0!");

                threadStart = new System.Threading.ThreadStart(dothis);
                // Catches everything except the abort raised by thread.Abort, so stopping on
                // purpose ends quietly while any other failure unticks the box on the UI thread.
                thread = new System.Threading.Thread(() =>
                {
                    try
                    {
                        threadStart();
                    }
                    catch (Exception ex) when (!(ex is ThreadAbortException))
                    {
                        // A write that fails, as when the board is unplugged, ends the animation as
                        // unticking does.
                        BeginInvoke(new Action(() => cbShowGIF.Checked = false));
                    }
                });
                // As a background thread it does not keep the process alive once the form has
                // gone.
                thread.IsBackground = true;
                thread.Start();

            }
            else
            {
                // Abort interrupts playback wherever it is, even mid-frame; dothis checks the box
                // only between passes.
                thread.Abort();
                timer1.Enabled = t1;
                timer2.Enabled = t2;

                try
                {
                    // Sends the same two-byte sequence dothis writes after each pass, then closes
                    // and reopens the port with a one-second gap.
                    serialPort1.Write(new byte[] { 0xaa, 0x22 }, 0, 2);
                    serialPort1.Close();
                    // Blocks the UI thread for a full second.
                    Thread.Sleep(1000);
                    serialPort1.Open();
                }
                catch (Exception ex)
                {
                    // If only reopening failed, timer1, when running, tries again on each tick.
                    MessageBox.Show(ex.Message, "Error:", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        /// <summary>
        /// Runs on the playback thread and reads the checkboxes, radio buttons and path box from
        /// there; each pass sends the start command, plays every file in the folder and writes the
        /// two-byte end sequence, repeating until the box is unticked.
        /// </summary>
        void dothis()
        {
            // Checked only once per pass; stopping partway through a pass depends on the abort.
            while (cbShowGIF.Checked)
            {
                serialPort1.Write("?GifShow=0!");

                string filePath;
                if (rbASUS.Checked == true)
                {
                    // Relative paths resolve against the current working directory, which is not
                    // always the executable's folder.
                    filePath = @".\asus";
                }
                else if (rbBadapple.Checked == true)
                {
                    filePath = @".\bad apple";
                }
                else if (rbBili.Checked == true)
                {
                    filePath = @".\bilibili";
                }
                else
                {
                    filePath = tbSelectedPath.Text;
                    // An empty custom path ends the thread without unticking the box, so the
                    // timers stay stopped until the user unticks it.
                    if (tbSelectedPath.Text == "") return;
                }



                #region[image text]
                // A missing folder, or any file that is not an image, throws; the wrapper then
                // unticks the box and the animation stops.
                DirectoryInfo TheFolder = new DirectoryInfo(filePath);
                //遍历文件夹
                foreach (FileInfo NextFile in TheFolder.GetFiles().OrderBy(f => f.Name))
                {
                    // Frames play in the order of their file names.
                    SourceFile = NextFile.FullName;

                    // Gray2Binaryzation also sends the frame and sleeps, so this call paces
                    // playback. The preview is set on the UI thread, and the frame it replaces freed.
                    using (Bitmap source = new Bitmap(SourceFile))
                    using (Bitmap gray = Img2Gray(source))
                    {
                        // Not disposed here: ownership passes to the preview, which frees it when
                        // the next frame replaces it.
                        Bitmap binary = Gray2Binaryzation(gray);
                        BinaryzatedImg.BeginInvoke(new Action(() =>
                        {
                            // Swapped on the UI thread so the control never draws a bitmap this
                            // thread has already freed.
                            Image shown = BinaryzatedImg.BackgroundImage;
                            BinaryzatedImg.BackgroundImage = binary;
                            if (shown != null) shown.Dispose();
                        }));
                    }
                }
                #endregion


                serialPort1.Write(new byte[] { 0xaa, 0x22 }, 0, 2);
            }

        }

        /// <summary>
        /// Path of the frame being played, written by the playback thread.
        /// </summary>
        private string SourceFile;
        //灰度化并返回灰度后bitmap
        //原理：R=G=B=Gray=(Red*恒定系数1+Green*恒定系数2+Blue*恒定系数3)
        public static unsafe Bitmap Img2Gray(Bitmap curBitmap)
        {
            // Reads the source locked as 24bpp, 3 bytes per pixel in blue, green, red order; the
            // weights sum to 1, so a pure red pixel (255, 0, 0) becomes gray 76 and gray never
            // leaves 0 to 255.
            int Wide = curBitmap.Width;
            int Height = curBitmap.Height;
            Bitmap bmp = new Bitmap(Wide, Height);

            byte gray = 0;
            byte* curP;

            Rectangle rect = new Rectangle(0, 0, curBitmap.Width, curBitmap.Height);
            // Asking for Format24bppRgb makes LockBits convert pixels of any other format, so
            // 32-bit or indexed images are read the same way.
            BitmapData bitmapData = curBitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            curP = (byte*)(void*)bitmapData.Scan0;

            for (int m = 0; m < Height; m++) //Y
            {
                for (int n = 0; n < Wide; n++) //X
                {
                    gray = (byte)(0.299 * curP[2] + 0.587 * curP[1] + 0.114 * curP[0]);
                    bmp.SetPixel(n, m, Color.FromArgb(gray, gray, gray));
                    curP += 3;
                }
                // Skips row padding: a 127-pixel row holds 381 bytes, but the stride rounds it up
                // to 384, so 3 bytes are skipped.
                curP += bitmapData.Stride - bitmapData.Width * 3;//到下一行
            }
            curBitmap.UnlockBits(bitmapData);
            return bmp;
        }
        /// <summary>
        /// Same weights in integer arithmetic, column by column through GetPixel; each term is
        /// truncated on its own, so white (255, 255, 255) becomes 76 + 149 + 29 = 254.
        /// </summary>
        public static Bitmap Img2Gray2(Bitmap curBitmap)
        {
            int Wide = curBitmap.Width;
            int Height = curBitmap.Height;
            Bitmap bmp = new Bitmap(Wide, Height);
            int gray = 0;
            for (int i = 0; i < Wide; i++)  //X
            {
                for (int j = 0; j < Height; j++) //Y
                {
                    gray = curBitmap.GetPixel(i, j).R * 299 / 1000 + curBitmap.GetPixel(i, j).G * 587 / 1000 + curBitmap.GetPixel(i, j).B * 114 / 1000;
                    bmp.SetPixel(i, j, Color.FromArgb(gray, gray, gray));
                }
            }
            return bmp;
        }


        /// <summary>
        /// Number of blocks per axis for thresholding; at 1 the whole image is a single block with
        /// one threshold.
        /// </summary>
        private int Sensibility = 1;
        /// <summary>
        /// Maps a coordinate in 0 to length-1 to a block index in 0 to Sensibility-1: with
        /// Sensibility 4 and length 128, x = 100 gives 400 / 128 = 3.
        /// </summary>
        public int GetIndex(int location, int length)
        {
            return (location * Sensibility) / length;
        }
        //处理灰度后bitmap,二值化
        public Bitmap Gray2Binaryzation(Bitmap GrayImg)
        {
            //原理：按照一定大小位置求灰度的平均值，灰度值小于平均值的就认定为黑
            //建议先细化、分辨率降低后再处理图像，速度会更快

            int Wide = GrayImg.Width;
            int Height = GrayImg.Height;
            Bitmap bmp = new Bitmap(Wide, Height);

            //先分块，再求阈值
            long[,] thre = new long[Sensibility, Sensibility];
            for (int i = 0; i < Sensibility; i++)
            { for (int j = 0; j < Sensibility; j++) thre[i, j] = 0; }

            for (int i = 0; i < Wide; i++)  //X
            {
                for (int j = 0; j < Height; j++) //Y
                {
                    // Only red is summed; in a gray image the three channels are equal.
                    thre[GetIndex(i, Wide), GetIndex(j, Height)] += GrayImg.GetPixel(i, j).R;
                }
            }
            // Divides each block sum by that block's pixel count, with integer division at every
            // step, then keeps 17/20 of it: a 128x64 image summing to 1,048,576 gives 8192, then
            // 128, then a threshold of 108.
            for (int i = 0; i < Sensibility; i++)
            { for (int j = 0; j < Sensibility; j++) thre[i, j] = thre[i, j] / Wide * Sensibility / Height * Sensibility * 17 / 20; }


            // Indexed [row, column]: 1 for a pixel brighter than its block threshold, 0 otherwise.
            int[,] buffer = new int[Height, Wide];
            for (int i = 0; i < Wide; i++)  //X
            {
                for (int j = 0; j < Height; j++) //Y
                {
                    // A pixel equal to the threshold counts as black.
                    if (GrayImg.GetPixel(i, j).R > thre[GetIndex(i, Wide), GetIndex(j, Height)])
                    {
                        bmp.SetPixel(i, j, Color.FromArgb(255, 255, 255));
                        buffer[j, i] = 1;
                    }
                    else
                    {
                        bmp.SetPixel(i, j, Color.FromArgb(0, 0, 0));
                        buffer[j, i] = 0;
                    }
                }
            }

            // Packs eight horizontally adjacent pixels per byte, the leftmost in bit 0, row by
            // row; a 128-pixel row gives 16 bytes and 64 rows give 1024.
            byte temp = 0;
            byte[] temp2 = new byte[1024];
            int p = 0;
            for (int i = 0; i < buffer.GetLength(0); i++)
            {
                // Reset at each row start, so columns left over when the width is not a multiple
                // of 8 are dropped.
                temp = 0;
                int k = 0;
                for (int j = 0; j < buffer.GetLength(1); j++)
                {

                    // The eight bits never overlap, so adding them sets the same bits an OR would.
                    temp += (byte)(buffer[i, j] << k);
                    k++;
                    if (k == 8)
                    {
                        try
                        {
                            // temp2 holds exactly 1024 bytes; a larger image overflows it and
                            // lands in the catch, while a smaller one leaves the remaining bytes
                            // zero and they are sent anyway.
                            temp2[p] = temp;
                            p++;
                            temp = 0;
                            k = 0;
                        }
                        catch
                        {
                            MessageBox.Show("图片分辨率必须为128x64！");
                            // Ends the row loop too, so the box shows once per frame.
                            i = buffer.GetLength(0);
                            break;
                        }

                    }
                }
            }
            // Each frame is two header bytes then 1024 data bytes, 1026 bytes in all.
            serialPort1.Write(new byte[] { 0xaa, 0x55 }, 0, 2);
            serialPort1.Write(temp2, 0, 1024);
            // Sleeps for numericUpDown2 milliseconds, 13 by default, on the playback thread, so
            // each frame takes its processing time plus this pause.
            Thread.Sleep(Convert.ToInt32(numericUpDown2.Value));
            return bmp;
        }


        /// <summary>
        /// Only a confirmed choice replaces the path; cancelling keeps the old one.
        /// </summary>
        private void btnSelectPath_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog SelectPath = new FolderBrowserDialog())
            {
                if (SelectPath.ShowDialog() == DialogResult.OK)
                    tbSelectedPath.Text = SelectPath.SelectedPath;
            }
        }

        /// <summary>
        /// Converts seconds to milliseconds: 5 gives 5000 ms; 0 gives 5 ms, which moves the pointer
        /// on almost every timer1 tick.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDown1.Value > 0)
                timer2.Interval = (int)numericUpDown1.Value * 1000;
            else
                timer2.Interval = 5;
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes the form first, so FormClosing saves the settings, then ends the process.
            this.Close();
            Environment.Exit(0);
        }

        /// <summary>
        /// Restores from the tray and puts the window back in the taskbar. Being out of the taskbar
        /// also counts as minimized: under Mono the window rebuilt for it reports Normal.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized || !this.ShowInTaskbar)
            {
                this.WindowState = FormWindowState.Normal;
                this.Activate();
                this.ShowInTaskbar = true;
            }
        }
        /// <summary>
        /// Minimizing drops the window from the taskbar; the tray icon, made visible in
        /// InitializeComponent, stays the way back.
        /// </summary>
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.ShowInTaskbar = false;
                this.notifyIcon1.Visible = true;
            }
        }

        /// <summary>
        /// The menu item toggles its own check mark; the value is stored only when the form closes.
        /// </summary>
        private void 启动时最小化ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.启动时最小化ToolStripMenuItem.Checked = !this.启动时最小化ToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Opens a fixed web address with the default handler for http links.
        /// </summary>
        private void 作者ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.author-site.example");
        }
    }
    
}
