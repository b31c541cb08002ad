/*
 * Describes one property of a form: its name plus optional container, header and editor
 * definitions. All four are plain field-backed values with no checks, so any of them may be null
 * until it is assigned. The class holds no reference to the section or form that lists it.
 */
namespace Intersoft.Crosslight.Android
{
    public class UIPropertyDefinition : UIDefinition
    {
        private string name;
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        
        /// <summary>
        /// Any of these three definitions can be left unassigned, so code that reads them has to
        /// allow for null.
        /// </summary>
        private UIContainerDefinition containerDefinition;
        public UIContainerDefinition ContainerDefinition
        {
            get
            {
                return this.containerDefinition;
            }
            set
            {
                this.containerDefinition = value;
            }
        }

        private UIHeaderDefinition headerDefinition;
        public UIHeaderDefinition HeaderDefinition
        {
            get
            {
                return this.headerDefinition;
            }
            set
            {
                this.headerDefinition = value;
            }
        }

        private UIEditorDefinition editorDefinition;
        public UIEditorDefinition EditorDefinition
        {
            get
            {
                return this.editorDefinition;
            }
            set
            {
                this.editorDefinition = value;
            }
        }
    }
}
