/*
 * Holds a designer container and nothing else; the second constructor first adds itself to the
 * given container, so disposing that container also disposes it.
 */
using System.ComponentModel;

namespace UPLFileCreator
{
    public partial class Component1 : Component
    {
        public Component1()
        {
            InitializeComponent();
        }

        public Component1(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }
    }
}
