/*
 * Binds keyboard shortcuts to a form. The ShortcutManager previews the form's key presses and runs
 * every registered Shortcut whose key and Alt, Control and Shift flags all match the event.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TelriTor.Tools {
    public class ShortcutManager {
        private Form form;
        public Form Form {
            get { return form; }
        }

        private List<Shortcut> allShortcuts = new List<Shortcut>();

        public ShortcutManager(Form form) {
            this.form = form;

            // KeyPreview makes the form receive KeyDown before the focused control, so shortcuts
            // work whichever control has focus.
            form.KeyPreview = true;
            // Removing the handler before adding it prevents a double subscription to the same
            // form.
            form.KeyDown -= new KeyEventHandler(form_KeyDown);
            form.KeyDown += new KeyEventHandler(form_KeyDown);
        }

        public void Add(Shortcut shortcut) {
            // Shortcut does not override equality, so only the same instance counts as a
            // duplicate.
            if (allShortcuts.Contains(shortcut) == false) {
                allShortcuts.Add(shortcut);
            }
        }

        private void form_KeyDown(object sender, KeyEventArgs e) {
            // Every match runs, not just the first. Modifiers must match exactly, so a Control+S
            // shortcut does not fire for Control+Shift+S.
            foreach (Shortcut s in allShortcuts) {
                if (s.Alt == e.Alt &&
                    s.Control == e.Control &&
                    s.Shift == e.Shift &&
                    s.Key == e.KeyCode &&
                    s.Function != null) {

                    s.Function();
                }
            }
        }
    }

    public class Shortcut {
        public delegate void ShortCutFunctionDelegate();

        private bool alt = false;
        public bool Alt {
            get { return alt; }
            set { alt = value; }
        }

        private bool control = false;
        public bool Control {
            get { return control; }
            set { control = value; }
        }

        private bool shift = false;
        public bool Shift {
            get { return shift; }
            set { shift = value; }
        }

        private Keys key;
        public Keys Key {
            get { return key; }
            set { key = value; }
        }

        private ShortCutFunctionDelegate function = null;
        public ShortCutFunctionDelegate Function {
            get { return function; }
            set { function = value; }
        }

        /// <summary>
        /// The constructors chain, each adding one modifier flag, in the order control, alt, shift.
        /// Flags that are not passed stay false.
        /// </summary>
        public Shortcut(Keys key, ShortCutFunctionDelegate function) {
            this.key = key;
            this.function = function;
        }

        public Shortcut(Keys key, ShortCutFunctionDelegate function, bool control)
            : this(key, function) {
            this.control = control;
        }

        public Shortcut(Keys key, ShortCutFunctionDelegate function, bool control, bool alt)
            : this(key, function, control) {
            this.alt = alt;
        }

        public Shortcut(Keys key, ShortCutFunctionDelegate function, bool control, bool alt, bool shift)
            : this(key, function, control, alt) {
            this.shift = shift;
        }

    }
}
