/*
 * Shows a separate window whose label displays the text given to the constructor, such as win or
 * draw messages.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace LorvaNix
{
    /// <summary>
    /// Interaction logic for MessageWindow.xaml
    /// </summary>
    public partial class MessageWindow : Window
    {
        public MessageWindow(String text)
        {
            InitializeComponent();
            textField.Content = text;
            
        }
    }
}
