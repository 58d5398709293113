using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Button handlers only bump counters; Update does all the arithmetic and redraws the display every
/// frame.
/// </summary>
public class Typing : MonoBehaviour
{
    //numero por el que se inluye cada input
    public float Inbetween;

    //todo lo del panel en oficio
    public GameObject DisplayText;
    public GameObject MoreMenu;
    public GameObject NormalMenu;

    /// <summary>
    /// Number being typed, and also where results land, so the next operation works on a result.
    /// </summary>
    public float CurrentDisplayNumber;

    public Button Key0;
    public Button Key1;
    public Button Key2;
    public Button Key3;
    public Button Key4;
    public Button Key5;
    public Button Key6;
    public Button Key7;
    public Button Key8;
    public Button Key9;
    public Button KeyPlus;
    public Button KeyMinus;
    public Button KeyMultiply;
    public Button KeyDivide;
    public Button KeySquareRoot;
    public Button KeySquare;
    public Button KeyCos;
    public Button KeySin;
    public Button KeyTan;
    public Button KeyPi;
    public Button KeyEqual;
    public Button KeyMore;

    // Valores que se pindén en medio
    public float x;
    public float y;
    public float z;

    //cosas para ver si esta en mat +
    public bool IsOnMore;
    public bool IsDiplayingY = true;

    //Lee si está en este modo 
    public bool IsWorking;

    //Funciona
    public int Calc1;
    public int Calc2;
    public int Calc3;
    public int Calc4;
    public int Calc5;
    public int Calc6;
    public int Calc7;
    public int Calc8;
    public int Calc9;
    /// <summary>
    /// Pending binary operation: 0 none, 1 add, 2 subtract, 3 multiply, 4 divide.
    /// </summary>
    public int FunctonTag;
    /// <summary>
    /// Equals was pressed; Update resolves the pending operation, if any, and clears it in the same
    /// frame.
    /// </summary>
    public bool FunctonTag2;
    public int CalcPlus;
    public int CalcMinus;
    public int CalcMult;
    public int CalcDiv;
    public int CalcSquareRoot;
    public int CalcSquare;
    public int CalcSin;
    public int CalcCos;
    public int CalcTan;
    public int CalcPi;
    public int CalcMore;

    
    // Start en el que lo primero que hace es verificar que los botones tengan un método que realiza la operación

    void Start()
    {
        Key9.onClick.AddListener(Input9);
        Key8.onClick.AddListener(Input8);
        Key7.onClick.AddListener(Input7);
        Key6.onClick.AddListener(Input6);
        Key5.onClick.AddListener(Input5);
        Key4.onClick.AddListener(Input4);
        Key3.onClick.AddListener(Input3);
        Key2.onClick.AddListener(Input2);
        Key1.onClick.AddListener(Input1);
        Key0.onClick.AddListener(Input0);

        KeyPlus.onClick.AddListener(InputAdd);
        KeyMinus.onClick.AddListener(InputMinus);
        KeyMultiply.onClick.AddListener(InputMultiply);
        KeyDivide.onClick.AddListener(InputDivide);
        KeySquareRoot.onClick.AddListener(InputSquareRoot);
        KeySquare.onClick.AddListener(InputSquare);
        KeySin.onClick.AddListener(InputSin);
        KeyCos.onClick.AddListener(InputCos);
        KeyTan.onClick.AddListener(InputTan);
        KeyPi.onClick.AddListener(InputPi);
        KeyEqual.onClick.AddListener(InputEqual);
        KeyMore.onClick.AddListener(InputMore);
    }

    // las funciones de todos los botones, la funcion consiste en multiplicar el numero que ya tenga
    //dentro por un numero de input, en este caso 3.1622777f y sumarle 1 a la operacion que se le asigno
    // a estas funciones.

    public void Input9()
    {
        // Two clicks multiply by about 10, since 3.1622777 squared is roughly 10. Then Update adds
        // the digit. From 4, two clicks of 7 give 4 × 10.0 + 7 = 47. Float rounding means the
        // result may be off slightly.
        CurrentDisplayNumber = CurrentDisplayNumber * 3.1622777f;
        Calc9 = Calc9 + 1;
    }

    public void Input8()
    {
        CurrentDisplayNumber = CurrentDisplayNumber * 3.1622777f;
        Calc8 = Calc8 + 1;
    }

    public void Input7()
    {
        CurrentDisplayNumber = CurrentDisplayNumber * 3.1622777f;
        Calc7 = Calc7 + 1;
    }

    public void Input6()
    {
        CurrentDisplayNumber = CurrentDisplayNumber * 3.1622777f;
        Calc6 = Calc6 + 1;
    }

    public void Input5()
    {
        CurrentDisplayNumber = CurrentDisplayNumber * 3.1622777f;
        Calc5 = Calc5 + 1;
    }

    public void Input4()
    {
        CurrentDisplayNumber = CurrentDisplayNumber * 3.1622777f;
        Calc4 = Calc4 + 1;
    }

    public void Input3()
    {
        CurrentDisplayNumber = CurrentDisplayNumber * 3.1622777f;
        Calc3 = Calc3 + 1;
    }

    public void Input2()
    {
        CurrentDisplayNumber = CurrentDisplayNumber * 3.1622777f;
        Calc2 = Calc2 + 1;
    }

    public void Input1()
    {
        CurrentDisplayNumber = CurrentDisplayNumber * 3.1622777f;
        Calc1 = Calc1 + 1;
    }

    public void Input0()
    {
        // With no counter, two clicks only shift the number left one place, adding a trailing
        // zero.
        CurrentDisplayNumber = CurrentDisplayNumber * 3.1622777f;
        //cero no es un numero valido
    }

    public void InputAdd()
    {
        CalcPlus = CalcPlus + 1;
    }

    public void InputMinus()
    {
        CalcMinus = CalcMinus + 1;
    }

    public void InputMultiply()
    {
        CalcMult = CalcMult + 1;
    }

    public void InputDivide()
    {
        CalcDiv = CalcDiv + 1;
    }

    public void InputSquareRoot()
    {
        CalcSquareRoot = CalcSquareRoot + 1;
    }

    public void InputSquare()
    {
        CalcSquare = CalcSquare + 1;
    }

    public void InputSin()
    {
        CalcSin = CalcSin + 1;
    }

    public void InputCos()
    {
        CalcCos = CalcCos + 1;
    }

    public void InputTan()
    {
        CalcTan = CalcTan + 1;
    }

    public void InputPi()
    {
        CalcPi = CalcPi + 1;
    }

    //Lo que hara al darle a la instrucción igual
    public void InputEqual()
    {
        FunctonTag2 = true;
    }

    //Todos estos setean todos los datos a 0, para empezar una nueva operación

    public void InputClear()
    {
        // Operator and function counters are not reset here, so a half-counted click still counts
        // after clearing.
        CurrentDisplayNumber = 0;
        FunctonTag = 0;
        FunctonTag2 = false;
        x = 0;
        y = 0;
        z = 0;
        Calc1 = 0;
        Calc2 = 0;
        Calc3 = 0;
        Calc4 = 0;
        Calc5 = 0;
        Calc6 = 0;
        Calc7 = 0;
        Calc8 = 0;
        Calc9 = 0;
    }

    public void InputMore()
    {
        CalcMore = CalcMore + 1;
    }
    
    //Lo que hacen los calculos, le suma el numero que se escribio al numero que actualmente esta dentro de display

    public void Update()
    {
        // Digits are checked from 9 down to 1. If several counters reach 2 in the same frame, all
        // of their digits get added.
        if (Calc9 == 2)
        {
            CurrentDisplayNumber = CurrentDisplayNumber + 9;
            Debug.Log("DisplayNumber: " + CurrentDisplayNumber);
            Calc9 = 0;
        }

        if (Calc8 == 2)
        {
            CurrentDisplayNumber = CurrentDisplayNumber + 8;
            Debug.Log("DisplayNumber: " + CurrentDisplayNumber);
            Calc8 = 0;
        }

        if (Calc7 == 2)
        {
            CurrentDisplayNumber = CurrentDisplayNumber + 7;
            Debug.Log("DisplayNumber: " + CurrentDisplayNumber);
            Calc7 = 0;
        }

        if (Calc6 == 2)
        {
            CurrentDisplayNumber = CurrentDisplayNumber + 6;
            Debug.Log("DisplayNumber: " + CurrentDisplayNumber);
            Calc6 = 0;
        }

        if (Calc5 == 2)
        {
            CurrentDisplayNumber = CurrentDisplayNumber + 5;
            Debug.Log("DisplayNumber: " + CurrentDisplayNumber);
            Calc5 = 0;
        }

        if (Calc4 == 2)
        {
            CurrentDisplayNumber = CurrentDisplayNumber + 4;
            Debug.Log("DisplayNumber: " + CurrentDisplayNumber);
            Calc4 = 0;
        }

        if (Calc3 == 2)
        {
            CurrentDisplayNumber = CurrentDisplayNumber + 3;
            Debug.Log("DisplayNumber: " + CurrentDisplayNumber);
            Calc3 = 0;
        }

        if (Calc2 == 2)
        {
            CurrentDisplayNumber = CurrentDisplayNumber + 2;
            Debug.Log("DisplayNumber: " + CurrentDisplayNumber);
            Calc2 = 0;
        }

        if (Calc1 == 2)
        {
            CurrentDisplayNumber = CurrentDisplayNumber + 1;
            Debug.Log("DisplayNumber: " + CurrentDisplayNumber);
            Calc1 = 0;
        }

        //Cada calculo lo que hace es mirar que tiene dentro de DisplayNumber, lo pasa a x, resetea DisplayNumber con 0 para que lo que se ingrese despues sea el numero conjunto nuevo y el numero dentro de x (Valor)
        if (CalcPlus == 2)
        {
            // Saving the operand and zeroing the display lets the next digits build y from
            // scratch. If another operator fires before equals, it overwrites x and the pending
            // tag.
            x = CurrentDisplayNumber;
            CurrentDisplayNumber = 0;
            FunctonTag = 1;
            CalcPlus = 0;
        }

        if (CalcMinus == 2)
        {
            x = CurrentDisplayNumber;
            CurrentDisplayNumber = 0;
            FunctonTag = 2;
            CalcMinus = 0;
        }

        if (CalcMult == 2)
        {
            x = CurrentDisplayNumber;
            CurrentDisplayNumber = 0;
            FunctonTag = 3;
            CalcMult = 0;
        }

        if (CalcDiv == 2)
        {
            x = CurrentDisplayNumber;
            CurrentDisplayNumber = 0;
            FunctonTag = 4;
            CalcDiv = 0;
        }

        if (CalcSquare == 2)
        {
            x = CurrentDisplayNumber;
            // Squaring can overflow to infinity for very large floats.
            x = x * x;
            CurrentDisplayNumber = x;
            CalcSquare = 0;
        }

        if (CalcSquareRoot == 2)
        {
            x = CurrentDisplayNumber;
            // Returns NaN for a negative display value.
            x = Mathf.Sqrt(x);
            CurrentDisplayNumber = x;
            CalcSquareRoot = 0;
        }

        if (CalcSin == 2)
        {
            x = CurrentDisplayNumber;
            // Deg2Rad turns the displayed degrees into the radians Mathf expects. For example, 30
            // becomes about 0.5236 and gives a sine of 0.5.
            x = Mathf.Sin(Mathf.Deg2Rad * x);
            CurrentDisplayNumber = x;
            CalcSin = 0;
        }

        if (CalcCos == 2)
        {
            x = CurrentDisplayNumber;
            x = Mathf.Cos(Mathf.Deg2Rad * x);
            CurrentDisplayNumber = x;
            CalcCos = 0;
        }

        if (CalcTan == 2)
        {
            x = CurrentDisplayNumber;
            // Near 90 degrees the tangent grows very large, not infinite, because the float angle
            // is never exactly pi/2.
            x = Mathf.Tan(Mathf.Deg2Rad * x);
            CurrentDisplayNumber = x;
            CalcTan = 0;
        }

        if (CalcPi == 2)
        {
            x = Mathf.PI;
            CurrentDisplayNumber = x;
            CalcPi = 0;
        }

        if (CalcMore == 2)
        {
            IsOnMore = !IsOnMore;
            MoreMenu.SetActive(IsOnMore);
            NormalMenu.SetActive(!IsOnMore);
            CalcMore = 0;
        }

        //cuando se realiza la operacion y la misma se completa
        if (FunctonTag2 == true)
        {
            // Each branch clears both flags, so a pending operation resolves only once per equals
            // press.
            if (FunctonTag == 1)
            {
                y = CurrentDisplayNumber;
                z = x + y;
                CurrentDisplayNumber = z;
                FunctonTag2 = false;
                FunctonTag = 0;
            }

            if (FunctonTag == 2)
            {
                y = CurrentDisplayNumber;
                z = x - y;
                CurrentDisplayNumber = z;
                FunctonTag2 = false;
                FunctonTag = 0;
            }

            if (FunctonTag == 3)
            {
                y = CurrentDisplayNumber;
                // Operand order matters only for subtraction and division; here it is y times x.
                z = y * x;
                CurrentDisplayNumber = z;
                FunctonTag2 = false;
                FunctonTag = 0;
            }

            if (FunctonTag == 4)
            {
                y = CurrentDisplayNumber;
                // If y is 0, float division gives infinity or NaN, with no exception.
                z = x / y;
                CurrentDisplayNumber = z;
                FunctonTag2 = false;
                FunctonTag = 0;
            }

            // An equals press with nothing pending is spent here too.
            FunctonTag2 = false;
        }

        // This runs every frame even when nothing changed. The DisplayText object must carry a
        // TextMeshProUGUI component, or the lookup returns null and this line throws.
        DisplayText.GetComponent<TextMeshProUGUI>().text = CurrentDisplayNumber.ToString();
    }
}
