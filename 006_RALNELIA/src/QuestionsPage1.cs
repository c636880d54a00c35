/*
 * Runs a cascading survey in which each answer reveals the next combo boxes and stores its choice
 * in static App fields. NextButton appears only when every visible question holds a value at or
 * above its HPUT.Enums threshold. The location box is filled from SystemLocaleList, and picking a
 * location reveals WhereBoxChoices, whose index decides which of the printers, people, used and
 * industry questions show. Each handler returns early while initForm is true, so selections made
 * while the form is being filled write nothing. Next and Back close this window and open ThankYou
 * or OptIn modally.
 */
using System;
using System.Threading;
using System.Diagnostics;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Navigation;
using System.Windows.Controls;
using RALNELIA.UIData;

namespace RALNELIA
{
    /// <summary>
    /// Interaction logic for QuestionsPage1.xaml
    /// </summary>
    public partial class QuestionsPage1 : Window
    {
        /// <summary>
        /// Stays true until InitializeComboBoxes finishes, so SelectionChanged events raised by
        /// adding items and setting the first selection are ignored.
        /// </summary>
        public bool initForm = true;

        /// <summary>
        /// Both flags start false and are set at the end of their handlers. From the second
        /// selection on, they make that handler hide the dependent questions before showing the
        /// ones that apply.
        /// </summary>
        public bool whereSelected = false;
        public bool countryCodeSelected = false;

        public QuestionsPage1()
        {
            InitializeComponent();
            this.Title = App.product;
            if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
            {
                this.FlowDirection = FlowDirection.RightToLeft;
            }
            InitializeComboBoxes();
        }

        /// <summary>
        /// Clears every App survey field before filling the location box, so a new instance starts
        /// with empty answers. Item 0 is the localized select prompt, item 1 is the OS locale's
        /// name from GetOSLocaleCode, and the names from GetCountryNamesList follow in list order.
        /// The handlers rely on index 0 meaning that no location is chosen.
        /// </summary>
        public bool InitializeComboBoxes()
        {
            App.typeCountryCode = "";
            App.typeWhere = 0;
            App.typePeople = 0;
            App.typePrinters = 0;
            App.typeIndustry = 0;
            App.typeUsed = 0;

            ComboBoxItem selectItem = new ComboBoxItem();
            selectItem.Content = RALNELIA.Resources.Resource.SelectText;
            WhatIsLocationBoxChoices.Items.Add(selectItem);

            SystemLocaleList list = SystemLocaleList.GetInstance();
            list.EnumSystemLocale();

            string localCode = "";
            string localName = "";

            list.GetOSLocaleCode(ref localCode, ref localName);
            selectItem = new ComboBoxItem();
            selectItem.Content = localName;
            WhatIsLocationBoxChoices.Items.Add(selectItem);

            List<string> locations = new List<string>();
            list.GetCountryNamesList(ref locations);

            foreach (string localeName in locations)
            {
                selectItem = new ComboBoxItem();
                selectItem.Content = localeName;
                WhatIsLocationBoxChoices.Items.Add(selectItem);
            }

            // This selection happens while initForm is still true, so the handler returns at once
            // and App.typeCountryCode stays empty.
            WhatIsLocationBoxChoices.SelectedIndex = 0;
            WhatIsLocationBoxChoices.SelectedItem = 0;

            initForm = false;
            return true;
        }

        private void hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }

        /// <summary>
        /// The next window is built before this one closes, then shown modally; ShowDialog blocks
        /// here until that window closes.
        /// </summary>
        private void NextButton_Click(object sender, RoutedEventArgs e)
        {
            ThankYou thankYouDialog = new ThankYou();
            this.Close();
            thankYouDialog.ShowDialog();
        }

        /// <summary>
        /// Back opens a new OptIn instance rather than returning to an earlier one.
        /// </summary>
        private void BackButton_Click(object sender, RoutedEventArgs e)
        {
            OptIn optInDialog = new OptIn();
            this.Close();
            optInDialog.ShowDialog();
        }

        /// <summary>
        /// On a repeat selection, all five dependent questions are hidden first, so switching
        /// location restarts the survey from the Where question. The selected item's text is looked
        /// up to a country code and stored. Index 0, the prompt, instead clears the code and every
        /// answer and hides NextButton.
        /// </summary>
        private void WhatIsLocationBoxChoices_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initForm)
            {
                return;
            }

            if (countryCodeSelected)
            {
                WhereBlock1.Visibility = Visibility.Hidden;
                WhereBoxChoices.Visibility = Visibility.Hidden;

                PrintersBlock1.Visibility = Visibility.Hidden;
                PrintersBoxChoices.Visibility = Visibility.Hidden;
                
                PeopleBlock1.Visibility = Visibility.Hidden;
                PeopleBoxChoices.Visibility = Visibility.Hidden;
                
                UsedBlock1.Visibility = Visibility.Hidden;
                UsedBoxChoices.Visibility = Visibility.Hidden;
                
                IndustryBlock1.Visibility = Visibility.Hidden;
                IndustryBoxChoices.Visibility = Visibility.Hidden;
            }

            // The cast assumes that every item's Content is a string.
            string name = (string)(((ComboBoxItem)WhatIsLocationBoxChoices.SelectedItem).Content);

            SystemLocaleList list = SystemLocaleList.GetInstance();
            string countryCode = "";

            list.GetCountryCode(name, ref countryCode);

            App.typeCountryCode = countryCode;

            if (WhatIsLocationBoxChoices.SelectedIndex != 0)
            {
                this.WhereBlock1.Visibility = Visibility.Visible;
                this.WhereBoxChoices.Visibility = Visibility.Visible;
                // When this changes the index, the Where handler runs with index 0, which hides
                // NextButton and zeroes the later answers.
                this.WhereBoxChoices.SelectedIndex = 0;
            }
            else
            {
                NextButton.Visibility = Visibility.Hidden;
                App.typeCountryCode = "";
                App.typeWhere = 0;
                App.typeIndustry = 0;
                App.typePeople = 0;
                App.typePrinters = 0;
                App.typeUsed = 0;
            }

            countryCodeSelected = true;
        }

        /// <summary>
        /// Index 1 shows only the printers question; index 2 shows printers, used and industry;
        /// index 3 shows people and industry. Any other index hides NextButton and zeroes those
        /// four answers. Each revealed box is reset to index 0, so its own handler records that
        /// starting value when the index changes.
        /// </summary>
        private void WhereBoxChoices_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initForm)
            {
                return;
            }

            if (whereSelected)
            {
                NextButton.Visibility = Visibility.Hidden;

                PrintersBlock1.Visibility = Visibility.Hidden;
                PrintersBoxChoices.Visibility = Visibility.Hidden;

                PeopleBlock1.Visibility = Visibility.Hidden;
                PeopleBoxChoices.Visibility = Visibility.Hidden;

                UsedBlock1.Visibility = Visibility.Hidden;
                UsedBoxChoices.Visibility = Visibility.Hidden;

                IndustryBlock1.Visibility = Visibility.Hidden;
                IndustryBoxChoices.Visibility = Visibility.Hidden;
            }

            // The cast requires SelectedValue to be a boxed int, and the same holds for the other
            // four answer boxes' handlers.
            App.typeWhere = (int)WhereBoxChoices.SelectedValue;

            if (WhereBoxChoices.SelectedIndex == 1)
            {
                PrintersBlock1.Visibility = Visibility.Visible;
                PrintersBoxChoices.Visibility = Visibility.Visible;
                PrintersBoxChoices.SelectedIndex = 0;
            }
            else if (WhereBoxChoices.SelectedIndex == 2)
            {
                PrintersBlock1.Visibility = Visibility.Visible;
                PrintersBoxChoices.Visibility = Visibility.Visible;
                PrintersBoxChoices.SelectedIndex = 0;

                UsedBlock1.Visibility = Visibility.Visible;
                UsedBoxChoices.Visibility = Visibility.Visible;
                UsedBoxChoices.SelectedIndex = 0;

                IndustryBlock1.Visibility = Visibility.Visible;
                IndustryBoxChoices.Visibility = Visibility.Visible;
                IndustryBoxChoices.SelectedIndex = 0;
            }
            else if (WhereBoxChoices.SelectedIndex == 3)
            {
                PeopleBlock1.Visibility = Visibility.Visible;
                PeopleBoxChoices.Visibility = Visibility.Visible;
                PeopleBoxChoices.SelectedIndex = 0;

                IndustryBlock1.Visibility = Visibility.Visible;
                IndustryBoxChoices.Visibility = Visibility.Visible;
                IndustryBoxChoices.SelectedIndex = 0;
            }
            else
            {
                NextButton.Visibility = Visibility.Hidden;
                
                App.typeIndustry = 0;
                App.typePeople = 0;
                App.typePrinters = 0;
                App.typeUsed = 0;
            }

            whereSelected = true;
        }

        private void PrintersBoxChoices_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initForm)
            {
                return;
            }

            // For Where index 1, Next needs only the printers threshold. For index 2, the
            // printers, used and industry test is repeated in UsedBoxChoices_SelectionChanged and
            // IndustryBoxChoices_SelectionChanged, so whichever of the three changes last decides
            // whether Next shows. Any change to that test must be made in all three places.
            App.typePrinters = (int)PrintersBoxChoices.SelectedValue;

            if (WhereBoxChoices.SelectedIndex == 1)
            {
                if (App.typePrinters >= (int)HPUT.Enums.PrinterType.HPOnly)
                {
                    this.NextButton.Visibility = Visibility.Visible;
                }
                else
                {
                    this.NextButton.Visibility = Visibility.Hidden;
                }
            }
            else if (WhereBoxChoices.SelectedIndex == 2)
            {
                if (App.typePrinters >= (int)HPUT.Enums.PrinterType.HPOnly && App.typeUsed >= (int)HPUT.Enums.UserType.Personal && App.typeIndustry >= (int)HPUT.Enums.IndustryType.NonBusiness)
                {
                    this.NextButton.Visibility = Visibility.Visible;
                }
                else
                {
                    this.NextButton.Visibility = Visibility.Hidden;
                }
            }
        }

        private void PeopleBoxChoices_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initForm)
            {
                return;
            }

            // Only Where index 3 uses this answer. The people and industry test is repeated in
            // IndustryBoxChoices_SelectionChanged and must be kept in step with it.
            App.typePeople = (int)PeopleBoxChoices.SelectedValue;

            if (WhereBoxChoices.SelectedIndex == 3)
            {
                if (App.typePeople >= (int)HPUT.Enums.PrintPeople.Few && App.typeIndustry >= (int)HPUT.Enums.IndustryType.NonBusiness)
                {
                    this.NextButton.Visibility = Visibility.Visible;
                }
                else
                {
                    this.NextButton.Visibility = Visibility.Hidden;
                }
            }
        }

        private void UsedBoxChoices_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initForm)
            {
                return;
            }

            // The used answer counts only when Where is index 2.
            App.typeUsed = (int)UsedBoxChoices.SelectedValue;

            if (WhereBoxChoices.SelectedIndex == 2)
            {
                if (App.typePrinters >= (int)HPUT.Enums.PrinterType.HPOnly && App.typeUsed >= (int)HPUT.Enums.UserType.Personal && App.typeIndustry >= (int)HPUT.Enums.IndustryType.NonBusiness)
                {
                    this.NextButton.Visibility = Visibility.Visible;
                }
                else
                {
                    this.NextButton.Visibility = Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// Industry is shared by Where indexes 2 and 3, so this handler reruns whichever test
        /// matches the current Where choice.
        /// </summary>
        private void IndustryBoxChoices_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initForm)
            {
                return;
            }

            App.typeIndustry = (int)IndustryBoxChoices.SelectedValue;

            if (WhereBoxChoices.SelectedIndex == 2)
            {
                if (App.typePrinters >= (int)HPUT.Enums.PrinterType.HPOnly && App.typeUsed >= (int)HPUT.Enums.UserType.Personal && App.typeIndustry >= (int)HPUT.Enums.IndustryType.NonBusiness)
                {
                    this.NextButton.Visibility = Visibility.Visible;
                }
                else
                {
                    this.NextButton.Visibility = Visibility.Hidden;
                }
            }
            else if (WhereBoxChoices.SelectedIndex == 3)
            {
                if (App.typePeople >= (int)HPUT.Enums.PrintPeople.Few && App.typeIndustry >= (int)HPUT.Enums.IndustryType.NonBusiness)
                {
                    this.NextButton.Visibility = Visibility.Visible;
                }
                else
                {
                    this.NextButton.Visibility = Visibility.Hidden;
                }
            }
        }
    }
}
