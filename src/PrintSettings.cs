/*
 * Lets the user pick a connected USB label printer, adjust its print and RFID settings, and send
 * them as one settings command. One window is kept in a static field: CreateInstance makes it on
 * demand and the closing handler clears it. The load handler fills the printer list from a USB
 * scan and fills each settings list, preselecting values from the Bande. The confirm handler
 * builds a text command with computed length fields. It then turns the bracketed control tokens
 * into real characters, converts the result to bytes and sends it to the chosen USB port.
 */
using SATOPrinterAPI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WinformsDrabetroEtiquetteDesktopTest.Models;

namespace WinformsDrabetroEtiquetteDesktopTest
{
    public class PrintSettings : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Disposes the designer components, then always lets the base form release its own
        /// resources, even if the first step throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        /// <summary>
        /// Lays out the labels and lists and wires the button, Load and FormClosing handlers; the
        /// lists only get their items in PrintSettings_Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PrintSettings));
            this.labelTitle = new Label();
            this.buttonValide = new Button();
            this.labelReadPower = new Label();
            this.labelWritePower = new Label();
            this.labelAntennaChoice = new Label();
            this.labelEtiquetteOffset = new Label();
            this.labelSpeedPrinting = new Label();
            this.labelPrintignType = new Label();
            this.labelSensorType = new Label();
            this.labelDarkAdjust = new Label();
            this.buttonCancel = new Button();
            this.comboBoxReadPower = new ComboBox();
            this.comboBoxWritePower = new ComboBox();
            this.comboBoxAntennaChoice = new ComboBox();
            this.comboBoxRFIDOffset = new ComboBox();
            this.comboBoxSpeed = new ComboBox();
            this.comboBoxTypePrinting = new ComboBox();
            this.comboBoxTypeSensor = new ComboBox();
            this.comboBoxBlackIntensity = new ComboBox();
            this.comboBoxPrinter = new ComboBox();
            this.labelPrinter = new Label();
            base.SuspendLayout();
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(144, 25);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(272, 25);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Paramètres de l'imprimante";
            this.buttonValide.Location = new System.Drawing.Point(388, 675);
            this.buttonValide.Name = "buttonValide";
            this.buttonValide.Size = new System.Drawing.Size(178, 67);
            this.buttonValide.TabIndex = 1;
            this.buttonValide.Text = "Valider";
            this.buttonValide.UseVisualStyleBackColor = true;
            this.buttonValide.Click += new EventHandler(this.buttonValide_Click);
            this.labelReadPower.AutoSize = true;
            this.labelReadPower.Location = new System.Drawing.Point(29, 133);
            this.labelReadPower.Name = "labelReadPower";
            this.labelReadPower.Size = new System.Drawing.Size(225, 25);
            this.labelReadPower.TabIndex = 3;
            this.labelReadPower.Text = "Puissance de lecture :";
            this.labelWritePower.AutoSize = true;
            this.labelWritePower.Location = new System.Drawing.Point(29, 185);
            this.labelWritePower.Name = "labelWritePower";
            this.labelWritePower.Size = new System.Drawing.Size(218, 25);
            this.labelWritePower.TabIndex = 5;
            this.labelWritePower.Text = "Puissance d'écriture :";
            this.labelAntennaChoice.AutoSize = true;
            this.labelAntennaChoice.Location = new System.Drawing.Point(29, 259);
            this.labelAntennaChoice.Name = "labelAntennaChoice";
            this.labelAntennaChoice.Size = new System.Drawing.Size(165, 25);
            this.labelAntennaChoice.TabIndex = 7;
            this.labelAntennaChoice.Text = "Choix Antenne :";
            this.labelEtiquetteOffset.AutoSize = true;
            this.labelEtiquetteOffset.Location = new System.Drawing.Point(29, 331);
            this.labelEtiquetteOffset.Name = "labelEtiquetteOffset";
            this.labelEtiquetteOffset.Size = new System.Drawing.Size(169, 25);
            this.labelEtiquetteOffset.TabIndex = 9;
            this.labelEtiquetteOffset.Text = "Décalage RFID :";
            this.labelSpeedPrinting.AutoSize = true;
            this.labelSpeedPrinting.Location = new System.Drawing.Point(29, 404);
            this.labelSpeedPrinting.Name = "labelSpeedPrinting";
            this.labelSpeedPrinting.Size = new System.Drawing.Size(221, 25);
            this.labelSpeedPrinting.TabIndex = 11;
            this.labelSpeedPrinting.Text = "Vitesse d'impression :";
            this.labelPrintignType.AutoSize = true;
            this.labelPrintignType.Location = new System.Drawing.Point(29, 467);
            this.labelPrintignType.Name = "labelPrintignType";
            this.labelPrintignType.Size = new System.Drawing.Size(187, 25);
            this.labelPrintignType.TabIndex = 13;
            this.labelPrintignType.Text = "Type de transfert :";
            this.labelSensorType.AutoSize = true;
            this.labelSensorType.Location = new System.Drawing.Point(29, 531);
            this.labelSensorType.Name = "labelSensorType";
            this.labelSensorType.Size = new System.Drawing.Size(209, 25);
            this.labelSensorType.TabIndex = 15;
            this.labelSensorType.Text = "Type de separation :";
            this.labelDarkAdjust.AutoSize = true;
            this.labelDarkAdjust.Location = new System.Drawing.Point(29, 594);
            this.labelDarkAdjust.Name = "labelDarkAdjust";
            this.labelDarkAdjust.Size = new System.Drawing.Size(147, 25);
            this.labelDarkAdjust.TabIndex = 17;
            this.labelDarkAdjust.Text = "Intensité noir :";
            this.buttonCancel.Location = new System.Drawing.Point(34, 675);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(178, 67);
            this.buttonCancel.TabIndex = 22;
            this.buttonCancel.Text = "Annuler";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            this.comboBoxReadPower.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxReadPower.FormattingEnabled = true;
            this.comboBoxReadPower.Location = new System.Drawing.Point(276, 131);
            this.comboBoxReadPower.Name = "comboBoxReadPower";
            this.comboBoxReadPower.Size = new System.Drawing.Size(290, 33);
            this.comboBoxReadPower.TabIndex = 23;
            this.comboBoxWritePower.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxWritePower.FormattingEnabled = true;
            this.comboBoxWritePower.Location = new System.Drawing.Point(276, 185);
            this.comboBoxWritePower.Name = "comboBoxWritePower";
            this.comboBoxWritePower.Size = new System.Drawing.Size(290, 33);
            this.comboBoxWritePower.TabIndex = 24;
            this.comboBoxAntennaChoice.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxAntennaChoice.FormattingEnabled = true;
            this.comboBoxAntennaChoice.Location = new System.Drawing.Point(276, 259);
            this.comboBoxAntennaChoice.Name = "comboBoxAntennaChoice";
            this.comboBoxAntennaChoice.Size = new System.Drawing.Size(290, 33);
            this.comboBoxAntennaChoice.TabIndex = 25;
            this.comboBoxRFIDOffset.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxRFIDOffset.FormattingEnabled = true;
            this.comboBoxRFIDOffset.Location = new System.Drawing.Point(276, 331);
            this.comboBoxRFIDOffset.Name = "comboBoxRFIDOffset";
            this.comboBoxRFIDOffset.Size = new System.Drawing.Size(290, 33);
            this.comboBoxRFIDOffset.TabIndex = 26;
            this.comboBoxSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSpeed.FormattingEnabled = true;
            this.comboBoxSpeed.Location = new System.Drawing.Point(276, 396);
            this.comboBoxSpeed.Name = "comboBoxSpeed";
            this.comboBoxSpeed.Size = new System.Drawing.Size(290, 33);
            this.comboBoxSpeed.TabIndex = 27;
            this.comboBoxTypePrinting.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTypePrinting.FormattingEnabled = true;
            this.comboBoxTypePrinting.Location = new System.Drawing.Point(276, 464);
            this.comboBoxTypePrinting.Name = "comboBoxTypePrinting";
            this.comboBoxTypePrinting.Size = new System.Drawing.Size(290, 33);
            this.comboBoxTypePrinting.TabIndex = 28;
            this.comboBoxTypeSensor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTypeSensor.FormattingEnabled = true;
            this.comboBoxTypeSensor.Location = new System.Drawing.Point(276, 523);
            this.comboBoxTypeSensor.Name = "comboBoxTypeSensor";
            this.comboBoxTypeSensor.Size = new System.Drawing.Size(290, 33);
            this.comboBoxTypeSensor.TabIndex = 29;
            this.comboBoxBlackIntensity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxBlackIntensity.FormattingEnabled = true;
            this.comboBoxBlackIntensity.Location = new System.Drawing.Point(276, 586);
            this.comboBoxBlackIntensity.Name = "comboBoxBlackIntensity";
            this.comboBoxBlackIntensity.Size = new System.Drawing.Size(290, 33);
            this.comboBoxBlackIntensity.TabIndex = 30;
            this.comboBoxPrinter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPrinter.FormattingEnabled = true;
            this.comboBoxPrinter.Location = new System.Drawing.Point(276, 66);
            this.comboBoxPrinter.Name = "comboBoxPrinter";
            this.comboBoxPrinter.Size = new System.Drawing.Size(290, 33);
            this.comboBoxPrinter.TabIndex = 32;
            this.labelPrinter.AutoSize = true;
            this.labelPrinter.Location = new System.Drawing.Point(29, 66);
            this.labelPrinter.Name = "labelPrinter";
            this.labelPrinter.Size = new System.Drawing.Size(129, 25);
            this.labelPrinter.TabIndex = 31;
            this.labelPrinter.Text = "Imprimante :";
            base.AutoScaleDimensions = new System.Drawing.SizeF(12f, 25f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(589, 758);
            base.Controls.Add(this.comboBoxPrinter);
            base.Controls.Add(this.labelPrinter);
            base.Controls.Add(this.comboBoxBlackIntensity);
            base.Controls.Add(this.comboBoxTypeSensor);
            base.Controls.Add(this.comboBoxTypePrinting);
            base.Controls.Add(this.comboBoxSpeed);
            base.Controls.Add(this.comboBoxRFIDOffset);
            base.Controls.Add(this.comboBoxAntennaChoice);
            base.Controls.Add(this.comboBoxWritePower);
            base.Controls.Add(this.comboBoxReadPower);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.labelDarkAdjust);
            base.Controls.Add(this.labelSensorType);
            base.Controls.Add(this.labelPrintignType);
            base.Controls.Add(this.labelSpeedPrinting);
            base.Controls.Add(this.labelEtiquetteOffset);
            base.Controls.Add(this.labelAntennaChoice);
            base.Controls.Add(this.labelWritePower);
            base.Controls.Add(this.labelReadPower);
            base.Controls.Add(this.buttonValide);
            base.Controls.Add(this.labelTitle);
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "PrintSettings";
            base.FormClosing += new FormClosingEventHandler(this.PrintSettings_FormClosing);
            base.Load += new EventHandler(this.PrintSettings_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        /// <summary>
        /// Private, so windows come only through CreateInstance; the printer object and Bande are
        /// set before the controls are built, and both are read once Load fires.
        /// </summary>
        private PrintSettings(Bande bande)
        {
            this.SATOPrinter = new Printer();
            this.currentBande = bande;
            this.InitializeComponent();
        }
        /// <summary>
        /// Returns the open window if there is one, so this path keeps at most one; while it is
        /// open, later calls ignore their bande argument. The field is cleared on closing, so the
        /// next call builds a new window.
        /// </summary>
        public static PrintSettings CreateInstance(Bande bande)
        {
            if (_printSettings == null)
            {
                _printSettings = new PrintSettings(bande);
            }
            return _printSettings;
        }
        /// <summary>
        /// Each length counts characters after token replacement, where a [CR][LF] pair becomes two
        /// characters. totalLength counts everything after PA,&lt;total&gt;, so the RFID base of 9
        /// covers IF, then a comma, then ,CA, then a comma, and the plain base of 4 covers CA, and
        /// a comma. Each length field's own digit count is added too.
        /// </summary>
        private void buttonValide_Click(object sender, EventArgs e)
        {
            string command = null;
            int totalLength = 9;
            int rfidLength = 60;
            // 26 is the length of "CONCENTRATION:F" and "PRINT:" with the one-digit transfer type
            // index, plus their CR LF pairs (17 + 9).
            int commonLength = 26;
            string rfidCommands = "RFID_ERROR_SLASH:1[CR][LF]RFID_ERROR_OUTPUT:0[CR][LF]LENGTH_OF_PULSE:4[CR][LF]";
            string commonCommands = "CONCENTRATION:F[CR][LF]PRINT:" + this.comboBoxTypePrinting.SelectedIndex.ToString() + "[CR][LF]";
            commonCommands = commonCommands + "SPEED:" + this.comboBoxSpeed.SelectedItem?.ToString() + "[CR][LF]";
            // SPEED: is 6 characters and the line break 2, hence 8 plus the value's digits; speed
            // 10 adds two digits, the others one.
            commonLength += 8 + this.comboBoxSpeed.SelectedItem.ToString().Length;
            commonCommands = commonCommands + "LEVEL:" + this.comboBoxBlackIntensity.SelectedItem?.ToString() + "[CR][LF]";
            commonLength += 8 + this.comboBoxBlackIntensity.SelectedItem.ToString().Length;
            commonCommands = commonCommands + "SENSOR:" + this.comboBoxTypeSensor.SelectedIndex.ToString() + "[CR][LF]";
            // SENSOR: is 7 characters, hence 9 plus the index digit.
            commonLength += 9 + this.comboBoxTypeSensor.SelectedIndex.ToString().Length;
            if (this.currentBande.inlay_name != null)
            {
                rfidCommands += "RFID_PITCH:" + this.comboBoxAntennaChoice.SelectedIndex.ToString() + "[CR][LF]";
                // RFID_PITCH: is 11 characters, plus one index digit and the line break.
                rfidLength += 14;
                rfidCommands += "RFID_TAG_OFFSET:" + this.comboBoxRFIDOffset.SelectedItem?.ToString() + "[CR][LF]";
                rfidLength += 18 + this.comboBoxRFIDOffset.SelectedItem.ToString().Length;
                // Powers are listed as 1 to 24 and sent times ten, so a selection of 12 goes out
                // as 120; the length line repeats the product to count its digits.
                rfidCommands += "ANTENNA_POWER(WRITE):" + (int.Parse(this.comboBoxWritePower.SelectedItem.ToString()) * 10).ToString() + "[CR][LF]";
                rfidLength += 23 + (int.Parse(this.comboBoxWritePower.SelectedItem.ToString()) * 10).ToString().Length;
                rfidCommands += "ANTENNA_POWER(READ):" + (int.Parse(this.comboBoxReadPower.SelectedItem.ToString()) * 10).ToString() + "[CR][LF]";
                rfidLength += 22 + (int.Parse(this.comboBoxReadPower.SelectedItem.ToString()) * 10).ToString().Length;
                // Example: read and write power 10, sent as 100, and offset 0 give rfidLength 60 +
                // 14 + 19 + 26 + 25 = 144; with commonLength 55, totalLength is 9 + 144 + 55 + 3 +
                // 2 = 213.
                totalLength += rfidLength + commonLength + rfidLength.ToString().Length + commonLength.ToString().Length;
                command = "[DC2]PA," + totalLength.ToString() + ",IF," + rfidLength.ToString() + "," + rfidCommands + ",CA," + commonLength.ToString() + "," + commonCommands;
            }
            else
            {
                // Example: speed 6, level 10, sensor 1 and transfer 0 give commonLength 26 + 9 +
                // 10 + 10 = 55, then totalLength 4 + 55 + 2 = 61, so the command starts
                // [DC2]PA,61,CA,55,
                totalLength = 4;
                totalLength += commonLength + commonLength.ToString().Length;
                command = "[DC2]PA," + totalLength.ToString() + ",CA," + commonLength.ToString() + "," + commonCommands;
            }
            // Replacement has to come before conversion, because the computed lengths assume each
            // token is already its control character.
            byte[] data = Utils.StringToByteArray(this.ControlCharReplace(command), "ansi");
            // The printer list is only filled on Load and gets no items when the scan finds none;
            // a printer switched on later appears only after the window is reopened.
            if (this.comboBoxPrinter.SelectedItem != null)
            {
                this.SATOPrinter.Interface = Printer.InterfaceType.USB;
                // Items are the bound dictionary's pairs; the key is the scanned port ID and the
                // value the displayed name.
                this.SATOPrinter.USBPortID = ((KeyValuePair<string, string>)this.comboBoxPrinter.SelectedItem).Key;
                this.SATOPrinter.Send(data);
            }
            else
            {
                MessageBox.Show("Sélectionner une imprimante ou allumer la vôtre puis réouvrez cette fenêtre.");
                return;
            }
            MessageBox.Show("Les paramètres ont été envoyé à votre imprimante. Veuillez désormais la rallumer pour appliquer les changements.");
            // Closing raises FormClosing, which clears the static window field.
            this.Close();
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Swaps each bracketed token for its character, so [DC2] becomes char 0x12 and [CR][LF] a
        /// carriage return and line feed. Replacements add no brackets, so the order in which keys
        /// are visited doesn't change the result.
        /// </summary>
        private string ControlCharReplace(string data)
        {
            Dictionary<string, char> controlChars = ControlCharList();
            foreach (string key in controlChars.Keys)
            {
                data = data.Replace(key, controlChars[key].ToString());
            }
            return data;
        }
        /// <summary>
        /// Builds a fresh table on each call, mapping bracketed ASCII control names from NUL
        /// through US, plus DEL, to their characters.
        /// </summary>
        private static Dictionary<string, char> ControlCharList()
        {
            return new Dictionary<string, char>
            {
                {
                    "[NUL]",
                    '\0'
                },
                {
                    "[SOH]",
                    '\u0001'
                },
                {
                    "[STX]",
                    '\u0002'
                },
                {
                    "[ETX]",
                    '\u0003'
                },
                {
                    "[EOT]",
                    '\u0004'
                },
                {
                    "[ENQ]",
                    '\u0005'
                },
                {
                    "[ACK]",
                    '\u0006'
                },
                {
                    "[BEL]",
                    '\a'
                },
                {
                    "[BS]",
                    '\b'
                },
                {
                    "[HT]",
                    '\t'
                },
                {
                    "[LF]",
                    '\n'
                },
                {
                    "[VT]",
                    '\v'
                },
                {
                    "[FF]",
                    '\f'
                },
                {
                    "[CR]",
                    '\r'
                },
                {
                    "[SO]",
                    '\u000e'
                },
                {
                    "[SI]",
                    '\u000f'
                },
                {
                    "[DLE]",
                    '\u0010'
                },
                {
                    "[DC1]",
                    '\u0011'
                },
                {
                    "[DC2]",
                    '\u0012'
                },
                {
                    "[DC3]",
                    '\u0013'
                },
                {
                    "[DC4]",
                    '\u0014'
                },
                {
                    "[NAK]",
                    '\u0015'
                },
                {
                    "[SYN]",
                    '\u0016'
                },
                {
                    "[ETB]",
                    '\u0017'
                },
                {
                    "[CAN]",
                    '\u0018'
                },
                {
                    "[EM]",
                    '\u0019'
                },
                {
                    "[SUB]",
                    '\u001a'
                },
                {
                    "[ESC]",
                    '\u001b'
                },
                {
                    "[FS]",
                    '\u001c'
                },
                {
                    "[GS]",
                    '\u001d'
                },
                {
                    "[RS]",
                    '\u001e'
                },
                {
                    "[US]",
                    '\u001f'
                },
                {
                    "[DEL]",
                    '\u007f'
                }
            };
        }
        /// <summary>
        /// Fills every list and sets a selection; the confirm handler reads these selections when
        /// building the command.
        /// </summary>
        private void PrintSettings_Load(object sender, EventArgs e)
        {
            Dictionary<string, string> printers = new Dictionary<string, string>();
            foreach (Printer.USBInfo usbinfo in this.SATOPrinter.GetUSBList())
            {
                // Dictionary.Add throws if two devices report the same port ID.
                printers.Add(usbinfo.PortID, usbinfo.Name);
            }
            if (printers.Count > 0)
            {
                this.comboBoxPrinter.DataSource = new BindingSource(printers, null);
                this.comboBoxPrinter.DisplayMember = "Value";
                this.comboBoxPrinter.ValueMember = "Key";
            }
            if (this.currentBande.inlay_name != null)
            {
                object[] readPowers = new object[24];
                for (int i = 0; i < 24; i++)
                {
                    readPowers[i] = i + 1;
                }
                this.comboBoxReadPower.Items.AddRange(readPowers);
                // Items 1 to 24 sit at indexes 0 to 23, so a stored power of 12 selects index 11;
                // a value outside 1 to 24 makes this assignment throw.
                this.comboBoxReadPower.SelectedIndex = int.Parse(this.currentBande.inlay_read_power) - 1;
                object[] writePowers = new object[24];
                for (int j = 0; j < 24; j++)
                {
                    writePowers[j] = j + 1;
                }
                this.comboBoxWritePower.Items.AddRange(writePowers);
                this.comboBoxWritePower.SelectedIndex = int.Parse(this.currentBande.inlay_write_power) - 1;
                // The index of this choice is sent after RFID_PITCH:, so Standard goes out as 0
                // and Petite as 1; the stored antenna value is matched against these texts.
                this.comboBoxAntennaChoice.Items.Insert(0, "Standard");
                this.comboBoxAntennaChoice.Items.Insert(1, "Petite");
                this.comboBoxAntennaChoice.SelectedItem = this.currentBande.inlay_antenna_selection;
                object[] offsets = new object[241];
                for (int k = 0; k < 241; k++)
                {
                    offsets[k] = k;
                }
                this.comboBoxRFIDOffset.Items.AddRange(offsets);
                // Offsets run from 0 to 240, and the boxed 0 matches the first item by value.
                this.comboBoxRFIDOffset.SelectedItem = 0;
            }
            else
            {
                // Without an inlay name the RFID lists stay empty and disabled, and the confirm
                // handler takes its plain branch, which doesn't read them.
                MessageBox.Show("La bande sélectionné n'a pas de RFID. Le paramétrage de la RFID n'est donc pas disponible.");
                this.comboBoxReadPower.Enabled = false;
                this.comboBoxWritePower.Enabled = false;
                this.comboBoxAntennaChoice.Enabled = false;
                this.comboBoxRFIDOffset.Enabled = false;
            }
            object[] speeds = new object[]
            {
                2,
                3,
                4,
                5,
                6,
                7,
                8,
                9,
                10
            };
            this.comboBoxSpeed.Items.AddRange(speeds);
            this.comboBoxSpeed.SelectedItem = 6;
            // The index, not the text, is sent after PRINT:, so thermal transfer is 0 and direct
            // thermal 1.
            this.comboBoxTypePrinting.Items.Insert(0, "Transfert thermique");
            this.comboBoxTypePrinting.Items.Insert(1, "Thermique directe");
            this.comboBoxTypePrinting.SelectedIndex = 0;
            this.comboBoxTypeSensor.Items.Insert(0, "Désactiver le capteur");
            this.comboBoxTypeSensor.Items.Insert(1, "GAP");
            this.comboBoxTypeSensor.Items.Insert(2, "I-MARK");
            // The index is sent after SENSOR:; a separator value of 1 selects I-MARK (2) and any
            // other value GAP (1).
            if (this.currentBande.separator == 1)
            {
                this.comboBoxTypeSensor.SelectedIndex = 2;
            }
            else
            {
                this.comboBoxTypeSensor.SelectedIndex = 1;
            }
            object[] intensities = new object[]
            {
                1,
                2,
                3,
                4,
                5,
                6,
                7,
                8,
                9,
                10
            };
            this.comboBoxBlackIntensity.Items.AddRange(intensities);
            // Intensities run from 1 to 10 and the text is sent after LEVEL:.
            this.comboBoxBlackIntensity.SelectedItem = 10;
        }
        /// <summary>
        /// Clearing the field lets CreateInstance build a fresh window next time, with the Bande
        /// passed then.
        /// </summary>
        private void PrintSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            _printSettings = null;
        }
        /// <summary>
        /// Used on Load to list USB devices and on confirm to send the command.
        /// </summary>
        private Printer SATOPrinter;
        private List<Printer.USBInfo> listUSB;
        private Label labelTitle;
        private Button buttonValide;
        private Label labelReadPower;
        private Label labelWritePower;
        private Label labelAntennaChoice;
        private Label labelEtiquetteOffset;
        private Label labelSpeedPrinting;
        private Label labelPrintignType;
        private Label labelSensorType;
        private Label labelDarkAdjust;
        private Button buttonCancel;
        private ComboBox comboBoxReadPower;
        private ComboBox comboBoxWritePower;
        private ComboBox comboBoxAntennaChoice;
        private ComboBox comboBoxRFIDOffset;
        private ComboBox comboBoxSpeed;
        private ComboBox comboBoxTypePrinting;
        private ComboBox comboBoxTypeSensor;
        private ComboBox comboBoxBlackIntensity;
        private Bande currentBande;
        /// <summary>
        /// The single open window, set by CreateInstance and cleared on closing.
        /// </summary>
        private static PrintSettings _printSettings;
        private ComboBox comboBoxPrinter;
        private Label labelPrinter;
    }
}
