/*
 * Runs an interactive graphics session: it opens a 400 by 300 window, asks for the user's name and
 * then waits for a left click and a right click. It then draws one pass of eight overlapping
 * filled circles, asks how many times to repeat that pass, and redraws it in a loop. It ends by
 * waiting for a key and writing a closing line to the console. Every literal and user entry is
 * held as a numbers_pkg value and turned back into a plain int or string at each graphics call.
 * adainit runs before anything else, and the window is opened before any text or drawing call.
 */
using System;
using raptor;
using dotnetgraphlibrary;
class MyType {
  /// <summary>
  /// Class-wide Random, assigned once at the start of Main so that any code in the class reaches
  /// the same instance.
  /// </summary>
  static internal Random random_generator;

  public static void Main() {
    random_generator = new System.Random();
    // Called ahead of every numbers_pkg, runtime and graphics call in Main.
    ada_interpreter_pkg.adainit();
    
    // nombre takes the name typed into the first dialog and is later joined to the on-screen
    // instructions.
    numbers.value nombre = new numbers.value();
    string mensaje;
    // veces is the repetition count from the second dialog, and contador counts finished passes of
    // the loop.
    numbers.value veces = new numbers.value();
    numbers.value contador = new numbers.value();
    
    // Each literal is wrapped by make_value__2 and turned back into an int by integer_of, giving a
    // window 400 wide and 300 high.
    dotnetgraphlibrary.dotnetgraph.Open_Graph_Window(numbers_pkg.integer_of(numbers_pkg.make_value__2 (400 /* 400 */ )), numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 300 /* 300 */)));
    dotnetgraphlibrary.dotnetgraph.Set_Window_Title ("RAPTORGraph" + "\0");
// Replaces the title set just above, so the window ends up showing this second title.
dotnetgraphlibrary.dotnetgraph.Set_Window_Title (numbers_pkg.string_of(numbers_pkg.make_string_value ( " Animación Propia " /* " Animación Propia " */) ));
// Gives nombre a defined empty value before the dialog replaces it.
nombre = numbers_pkg.make_string_value ( "" /* "" */)._deep_clone();
mensaje = numbers_pkg.string_of(numbers_pkg.make_string_value ( " ¿Cuál es tu nombre? " /* " ¿Cuál es tu nombre? " */));
 // Shows mensaje in a dialog and stores the returned entry in nombre.
 nombre = ada_runtime_pkg.prompt_dialog(mensaje, false)._deep_clone();
// Oadd joins the name and the instruction with no separator, so the name Ana yields "Ana Haz clic
// izquierdo..." only because the instruction text starts with a space. The text is placed at x 60,
// y 20 in colour 0.
dotnetgraphlibrary.dotnetgraph.Display_Text(numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 60  /* 60 */)), numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 20  /* 20 */)),numbers_pkg.string_of(numbers_pkg.Oadd (nombre , numbers_pkg.make_string_value ( " Haz clic izquierdo para continuar " /* " Haz clic izquierdo para continuar " */))), (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg. make_value__2 ( 0  /* 0 */)));
// Blocks until mouse button 0 is pressed, which the text above presents as the left click.
dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 0  /* 0 */)));
// Wipes the first message in colour 0 before the second one is drawn at the same spot. Without it,
// the two strings would overlap.
dotnetgraphlibrary.dotnetgraph.Clear_Window((dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 0  /* 0 */)));
// Same position as before, but in colour 15, so it stands apart from the colour 0 background left
// by the clear.
dotnetgraphlibrary.dotnetgraph.Display_Text(numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 60  /* 60 */)), numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 20  /* 20 */)),numbers_pkg.string_of(numbers_pkg.Oadd (nombre , numbers_pkg.make_string_value ( " Haz clic derecho para continuar " /* " Haz clic derecho para continuar " */))), (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg. make_value__2 ( 15  /* 15 */)));
// Blocks until button 1 is pressed, which the message presents as the right click.
dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 1  /* 1 */)));
// Clears the second message so the circles start on a blank window.
dotnetgraphlibrary.dotnetgraph.Clear_Window((dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 0  /* 0 */)));
// contador must be 0 on entry to the loop so that the loop's pass count depends only on veces.
contador = numbers_pkg.make_value__2 ( 0  /* 0 */)._deep_clone();
veces = numbers_pkg.make_value__2 ( 0  /* 0 */)._deep_clone();
// One pass of the sequence is drawn here, before the count is asked for. The filled flag is 1 !=
// 0, which is true. The circle has centre (210, 155) and radius 120, so it spans x 90 to 330 and y
// 35 to 275, which fits inside the 400 by 300 window.
dotnetgraphlibrary.dotnetgraph.Draw_Circle(numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 210  /* 210 */))  ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 155  /* 155 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 120  /* 120 */)) , (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg. make_value__2 ( 4  /* 4 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 1  /* 1 */)) != (0));
        dotnetgraphlibrary.dotnetgraph.Draw_Circle(numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 210  /* 210 */))  ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 155  /* 155 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 120  /* 120 */)) , (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg. make_value__2 ( 2  /* 2 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 1  /* 1 */)) != (0));
        
        dotnetgraphlibrary.dotnetgraph.Draw_Circle(numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 210  /* 210 */))  ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 155  /* 155 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 120  /* 120 */)) , (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg. make_value__2 ( 14  /* 14 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 1  /* 1 */)) != (0));
        dotnetgraphlibrary.dotnetgraph.Draw_Circle(numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 210  /* 210 */))  ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 155  /* 155 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 120  /* 120 */)) , (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg. make_value__2 ( 1  /* 1 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 1  /* 1 */)) != (0));
        
         dotnetgraphlibrary.dotnetgraph.Draw_Circle(numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 210  /* 210 */))  ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 155  /* 155 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 120  /* 120 */)) , (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg. make_value__2 ( 15  /* 15 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 1  /* 1 */)) != (0));
        // Colour 0 matches the clear colour used above, so for this step the disc blends into the
        // background until the next draw.
        dotnetgraphlibrary.dotnetgraph.Draw_Circle(numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 210  /* 210 */))  ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 155  /* 155 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 120  /* 120 */)) , (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg. make_value__2 ( 0  /* 0 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 1  /* 1 */)) != (0));
        
         dotnetgraphlibrary.dotnetgraph.Draw_Circle(numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 210  /* 210 */))  ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 155  /* 155 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 120  /* 120 */)) , (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg. make_value__2 ( 4  /* 4 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 1  /* 1 */)) != (0));
        dotnetgraphlibrary.dotnetgraph.Draw_Circle(numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 210  /* 210 */))  ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 155  /* 155 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 120  /* 120 */)) , (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg. make_value__2 ( 2  /* 2 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 1  /* 1 */)) != (0));
    
    // The advice to enter 50 or more is only text. Whatever the dialog returns is used as the
    // count as is.
    mensaje = numbers_pkg.string_of(numbers_pkg.make_string_value ( " ¿Cuántas veces deseas repetir esta animación? (Escribe un número de 50 en adelante para una mejor experiencia ) " /* " ¿Cuántas veces deseas repetir esta animación? (Escribe un número de 50 en adelante para una mejor experiencia ) " */));
 // This entry replaces the 0 set on veces above, and the loop compares contador against it with
 // Olt.
 veces = ada_runtime_pkg.prompt_dialog(mensaje, false)._deep_clone();
// The loop stops once contador reaches veces; contador starts at 0 and rises by 1, so a fractional
// entry is rounded up, while 0 or a negative entry skips it entirely.
while ( numbers_pkg.Olt(contador, veces)) {
 // One pass draws eight filled circles at the same centre and radius, each covering the last, so
 // only the final colour stays on screen between passes; the sequence is 4, 2, 14, 1, 15, 0, 4, 2.
 dotnetgraphlibrary.dotnetgraph.Draw_Circle(numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 210  /* 210 */))  ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 155  /* 155 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 120  /* 120 */)) , (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg. make_value__2 ( 4  /* 4 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 1  /* 1 */)) != (0));
        dotnetgraphlibrary.dotnetgraph.Draw_Circle(numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 210  /* 210 */))  ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 155  /* 155 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 120  /* 120 */)) , (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg. make_value__2 ( 2  /* 2 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 1  /* 1 */)) != (0));
        
        dotnetgraphlibrary.dotnetgraph.Draw_Circle(numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 210  /* 210 */))  ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 155  /* 155 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 120  /* 120 */)) , (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg. make_value__2 ( 14  /* 14 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 1  /* 1 */)) != (0));
        dotnetgraphlibrary.dotnetgraph.Draw_Circle(numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 210  /* 210 */))  ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 155  /* 155 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 120  /* 120 */)) , (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg. make_value__2 ( 1  /* 1 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 1  /* 1 */)) != (0));
        
         dotnetgraphlibrary.dotnetgraph.Draw_Circle(numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 210  /* 210 */))  ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 155  /* 155 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 120  /* 120 */)) , (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg. make_value__2 ( 15  /* 15 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 1  /* 1 */)) != (0));
        dotnetgraphlibrary.dotnetgraph.Draw_Circle(numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 210  /* 210 */))  ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 155  /* 155 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 120  /* 120 */)) , (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg. make_value__2 ( 0  /* 0 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 1  /* 1 */)) != (0));
        
         dotnetgraphlibrary.dotnetgraph.Draw_Circle(numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 210  /* 210 */))  ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 155  /* 155 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 120  /* 120 */)) , (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg. make_value__2 ( 4  /* 4 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 1  /* 1 */)) != (0));
        dotnetgraphlibrary.dotnetgraph.Draw_Circle(numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 210  /* 210 */))  ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 155  /* 155 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 120  /* 120 */)) , (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg. make_value__2 ( 2  /* 2 */)) ,numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 1  /* 1 */)) != (0));
// Numeric add of 1 to contador. With veces 3, passes run at contador 0, 1 and 2, and the test
// fails at 3.
contador = numbers_pkg.Oadd (contador , numbers_pkg.make_value__2 ( 1  /* 1 */))._deep_clone();
}
// Drawn at x 30, y 20 in colour 15 without clearing first, so it sits on top of whatever the last
// pass left on screen.
dotnetgraphlibrary.dotnetgraph.Display_Text(numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 30  /* 30 */)), numbers_pkg.integer_of(numbers_pkg.make_value__2 ( 20  /* 20 */)),numbers_pkg.string_of(numbers_pkg.make_string_value ( "Haz clic en cualquier tecla para finalizar" /* "Haz clic en cualquier tecla para finalizar" */)), (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg. make_value__2 ( 15  /* 15 */)));
// Blocks until a key is pressed in the graphics window. The console message below is written only
// after that.
dotnetgraphlibrary.dotnetgraph.Wait_For_Key();
// msstring_image turns the string value into the text written as a line to the console.
raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value ( " El programa ha finalizado correctamente " /* " El programa ha finalizado correctamente " */)));
}

}
