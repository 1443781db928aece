/*
 * Moves 100 text lines between the multiline box and a 2048-byte image that is saved to or loaded
 * from a binary file. Each line occupies a fixed 20-byte slot at offset i*20, starting with a
 * five-byte prefix "NNN: " numbered from 007, so slots fill bytes 0–1999 and the last 48 stay
 * zero. Saving first rebuilds the image from the box, then writes all 2048 bytes. Loading copies
 * file bytes into the image, then rebuilds the box from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;


namespace Ugate3_100cisel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shared image that both the save and load paths read and write; its length sets the saved
        /// file size.
        /// </summary>
        byte[] UsbRamKonfigurace = new byte[2048];

        //-------------------------------------------------------------
        public Form1()
        {
            InitializeComponent();
        }

        //-------------------------------------------------------------
        void VlozDoRam     (int Adresa, string Data, int MaxDelka)
        {
         int         i;
         byte[]      data_utf8;
         int         delka;

         data_utf8 = Encoding.UTF8.GetBytes(Data);
         delka     = data_utf8.Length;

         // Truncating keeps an entry inside its own 20-byte slot, without splitting a character.
         if (delka > MaxDelka)                         // neco je delsi
            delka = MaxDelka;                          // pouzij jen MaxDelka
         // A byte of form 10xxxxxx continues a character, so step back until the cut falls before
         // a lead byte. Example: 19 ASCII bytes plus "č" (bytes 19 and 20) with MaxDelka 20 gives
         // delka 19.
         while (delka < data_utf8.Length && (data_utf8[delka] & 0xC0) == 0x80)
            delka--;                                   // nepul znak
         for (i=0;i<delka;i++)
          {
            UsbRamKonfigurace[Adresa+i]= data_utf8[i];
          }
        }

        //-------------------------------------------------------------
        String  NactiZRam     (int Adresa, int Delka)
        {
         byte[] data_utf8 = new byte[Delka];

         for (int i=0;i<Delka;i++)
          {
            data_utf8[i] = UsbRamKonfigurace[Adresa+i];
          }
         return Encoding.UTF8.GetString(data_utf8);
        }

        //-------------------------------------------------------------
        void    NactiCislaDoRam    ()
        {
         int i;

         // smaz cele pole
         // Zeroing first pads shorter entries with zeros and clears bytes left from a previous
         // load.
         for (i=0;i<UsbRamKonfigurace.Length;i++)
          {
            UsbRamKonfigurace[i] = 0;
          }
        //----- cisla --------
        string Radka;
        // nacti editbox
        for (i=0;i<100;i++)
         {
          // Slot i gets number i+7, so prefixes run from "007: " to "106: ", always five ASCII
          // bytes.
          Radka = Convert.ToString(i+7);
          Radka = Radka.PadLeft(3,'0');
          Radka += ": ";

          try
          {
            // When the box has fewer than i+1 lines this throws, and the slot keeps only its
            // prefix.
            Radka += tbCisla.Lines[i];
          }
          catch (Exception)
          {
          }      

          VlozDoRam(i*20, Radka, 20);
         }
        }

        //-------------------------------------------------------------
        void NactiRamDoCisel     ()
        {
            int i;
            tbCisla.Text = "";
            for (i=0;i<100;i++)
             {
              // Twenty bytes always decode to at least five characters, because no UTF-8 character
              // takes more than four bytes, so the prefix removal below has enough to cut.
              string Radka  = NactiZRam(i*20, 20); // nacte radku cisla
              // smaz cislo
              Radka         = Radka.Remove(0,5);
              tbCisla.Text += Radka;
              tbCisla.Text += "\r\n";
             }
        }


        //-------------------------------------------------------------
        private void btnUlozit_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveFileDialog = new SaveFileDialog();
            SaveFileDialog.Title = "Uložit nastavení";
            SaveFileDialog.Filter = "All files (*.*)|*.*";
            SaveFileDialog.FileName = "CISLA.bin";
            SaveFileDialog.AddExtension = true;


           // otevri dialog
           if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
              // The image is rebuilt only after the user confirms, so cancelling leaves it
              // unchanged.
              NactiCislaDoRam();
              FileStream Soubor     = new FileStream(SaveFileDialog.FileName, FileMode.Create);
              BinaryWriter hOut     = new BinaryWriter(Soubor);
              // Writes the whole array, so the file is always 2048 bytes, replacing any existing
              // file.
              hOut.Write(UsbRamKonfigurace);
              hOut.Close();
              textBox1.Text+="Uloženo OK\r\n";
           }        

        }

        //--------------------------------------------------------------
        private void btnNacist_Click(object sender, EventArgs e)
        {
            string HlavniSoubor             = "prazdne";
            OpenFileDialog OpenFileDialog   = new OpenFileDialog();

            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
              {
                  HlavniSoubor = OpenFileDialog.FileName;

                  //--- nyni otevri soubor pro text ----
                  // BinaryReader je objekt typu tridy
                  BinaryReader Soubor = new BinaryReader(File.Open(HlavniSoubor, FileMode.Open));
      
                  // obsahuje 2048 bytu
                  // zkopiruj vsechno co je v souboru do ram
                  for(int i=0;Soubor.BaseStream.Position < Soubor.BaseStream.Length && i<UsbRamKonfigurace.Length;i++)
                   {
                    UsbRamKonfigurace[i] = Soubor.ReadByte();
                   }

                  Soubor.Close();           // zavri soubor
                  NactiRamDoCisel();
                  textBox1.Text+="Načteno OK\r\n";
              }
        }

    }
}
