// Stand-in for Mono.Android's Java VM (not available here): the Java side of the JNI calls that the
// Mono.Android stand-in makes. Run in source-file mode, `java -cp <class path> Bridge.java`, one process
// per .NET process; it reads one request a line on standard input and answers one line on standard
// output until its input ends. Objects, classes and member ids live in a table and travel as handles
// (0 is null). Replies: "R <values>" or "E <throwable handle> <message>".
//
// Requests:  FC name | OC obj | CN obj | CH obj | IO obj cls | NR obj | DR handle
//            MI|MS|FI|FS cls name signature            (member ids; MI with <init> for constructors)
//            N cls ctor args | C target method args     (target is ignored for static methods)
//            GF target field | SF target field value    (target 0 for static fields)
//            NS string | GS str release | NA descriptor length elements | GA array | SA array elements
// Values: booleans 1/0, chars as codes, float/double as their raw bits, strings "s"+Base64 of UTF-8
// or "-" for null, byte arrays "x"+Base64, everything else as handles.

import java.io.BufferedReader;
import java.io.FileDescriptor;
import java.io.FileOutputStream;
import java.io.InputStreamReader;
import java.io.PrintStream;
import java.lang.reflect.Array;
import java.lang.reflect.Constructor;
import java.lang.reflect.Executable;
import java.lang.reflect.Field;
import java.lang.reflect.InvocationTargetException;
import java.lang.reflect.Member;
import java.lang.reflect.Method;
import java.lang.reflect.Modifier;
import java.nio.charset.StandardCharsets;
import java.util.ArrayList;
import java.util.Base64;
import java.util.HashMap;
import java.util.List;
import java.util.Map;

public class Bridge {
    static final Map<Long, Object> objects = new HashMap<>();
    static final Map<String, Long> memberIds = new HashMap<>();
    static long nextHandle = 1;

    public static void main(String[] args) throws Exception {
        // The replies own standard output; anything Java code prints goes to standard error.
        PrintStream replies = new PrintStream(new FileOutputStream(FileDescriptor.out), false, StandardCharsets.UTF_8);
        System.setOut(System.err);
        BufferedReader requests = new BufferedReader(new InputStreamReader(System.in, StandardCharsets.UTF_8));
        String line;
        while ((line = requests.readLine()) != null) {
            String reply;
            try {
                String result = handle(line.split(" "));
                reply = result == null ? "R" : "R " + result;
            } catch (InvocationTargetException e) {
                reply = error(e.getCause());
            } catch (Throwable e) {
                reply = error(e);
            }
            replies.print(reply);
            replies.print('\n');
            replies.flush();
        }
    }

    static String error(Throwable e) {
        String message = e.getMessage() != null ? e.getMessage() : e.toString();
        return "E " + add(e) + " " + encode(message);
    }

    static String handle(String[] r) throws Exception {
        switch (r[0]) {
        case "FC": return add(Class.forName(r[1].replace('/', '.'), false, Bridge.class.getClassLoader()));
        case "OC": return add(get(r[1]).getClass());
        case "CN": return get(r[1]).getClass().getName();
        case "CH": return classChain(get(r[1]).getClass());
        case "IO": return ((Class<?>) get(r[2])).isInstance(get(r[1])) ? "1" : "0";
        case "NR": return add(get(r[1]));
        case "DR": objects.remove(Long.parseLong(r[1])); return null;
        case "MI": return memberId((Class<?>) get(r[1]), r[2], r[3], false, false);
        case "MS": return memberId((Class<?>) get(r[1]), r[2], r[3], false, true);
        case "FI": return memberId((Class<?>) get(r[1]), r[2], r[3], true, false);
        case "FS": return memberId((Class<?>) get(r[1]), r[2], r[3], true, true);
        case "N": {
            Constructor<?> c = (Constructor<?>) get(r[2]);
            return add(c.newInstance(arguments(c, r, 3)));
        }
        case "C": {
            Method m = (Method) get(r[2]);
            Object target = Modifier.isStatic(m.getModifiers()) ? null : get(r[1]);
            return value(m.getReturnType(), m.invoke(target, arguments(m, r, 3)));
        }
        case "GF": {
            Field f = (Field) get(r[2]);
            return value(f.getType(), f.get(Modifier.isStatic(f.getModifiers()) ? null : get(r[1])));
        }
        case "SF": {
            Field f = (Field) get(r[2]);
            f.set(Modifier.isStatic(f.getModifiers()) ? null : get(r[1]), parse(f.getType(), r[3]));
            return null;
        }
        case "NS": return add(decode(r[1]));
        case "GS": {
            String s = (String) get(r[1]);
            if (r[2].equals("1"))
                objects.remove(Long.parseLong(r[1]));
            return encode(s);
        }
        case "NA": {
            Class<?> component = componentOf(r[1]);
            Object array = Array.newInstance(component, Integer.parseInt(r[2]));
            fill(array, r, 3);
            return add(array);
        }
        case "GA": return dump(get(r[1]));
        case "SA": fill(get(r[1]), r, 2); return null;
        default: throw new IllegalArgumentException("Unknown request: " + r[0]);
        }
    }

    static Object get(String handle) {
        long h = Long.parseLong(handle);
        if (h == 0)
            return null;
        if (!objects.containsKey(h))
            throw new IllegalArgumentException("Unknown or released handle " + h);
        return objects.get(h);
    }

    static String add(Object o) {
        if (o == null)
            return "0";
        long h = nextHandle++;
        objects.put(h, o);
        return Long.toString(h);
    }

    // The JNI names of the object's class and of its superclasses, nearest first.
    static String classChain(Class<?> c) {
        StringBuilder names = new StringBuilder();
        for (; c != null; c = c.getSuperclass())
            names.append(names.length() == 0 ? "" : " ").append(c.getName().replace('.', '/'));
        return names.toString();
    }

    // Member ids are kept for the life of the process; asking again gives the same id.
    static String memberId(Class<?> c, String name, String signature, boolean field, boolean isStatic) throws Exception {
        String key = c.getName() + "@" + System.identityHashCode(c) + " " + (field ? "F" : "M") + (isStatic ? "S " : " ") + name + " " + signature;
        Long id = memberIds.get(key);
        if (id == null) {
            Member member = field ? findField(c, name, signature, isStatic) : findMethod(c, name, signature, isStatic);
            id = nextHandle++;
            objects.put(id, member);
            memberIds.put(key, id);
        }
        return id.toString();
    }

    static Field findField(Class<?> c, String name, String signature, boolean isStatic) throws Exception {
        for (Class<?> k = c; k != null; k = k.getSuperclass())
            for (Field f : k.getDeclaredFields())
                if (f.getName().equals(name) && descriptor(f.getType()).equals(signature) && Modifier.isStatic(f.getModifiers()) == isStatic) {
                    f.setAccessible(true);
                    return f;
                }
        throw new NoSuchFieldError(c.getName() + "." + name + " " + signature);
    }

    static Member findMethod(Class<?> c, String name, String signature, boolean isStatic) {
        if (name.equals("<init>")) {
            for (Constructor<?> k : c.getDeclaredConstructors())
                if (signature.equals(descriptor(k.getParameterTypes(), void.class))) {
                    k.setAccessible(true);
                    return k;
                }
        } else {
            List<Class<?>> types = new ArrayList<>();
            supertypes(c, types);
            for (Class<?> k : types)
                for (Method m : k.getDeclaredMethods())
                    if (m.getName().equals(name) && Modifier.isStatic(m.getModifiers()) == isStatic
                            && signature.equals(descriptor(m.getParameterTypes(), m.getReturnType())))
                        return accessible(m, types);
        }
        throw new NoSuchMethodError(c.getName() + "." + name + signature);
    }

    // The class, its superclasses, then all interfaces, nearest first.
    static void supertypes(Class<?> c, List<Class<?>> types) {
        for (Class<?> k = c; k != null; k = k.getSuperclass())
            types.add(k);
        for (int i = 0; i < types.size(); i++)
            for (Class<?> k : types.get(i).getInterfaces())
                if (!types.contains(k))
                    types.add(k);
    }

    // A method of a class that isn't public is called through the same method of a public supertype
    // when Java's access rules don't let it be opened.
    static Method accessible(Method m, List<Class<?>> types) {
        if (Modifier.isPublic(m.getModifiers()) && Modifier.isPublic(m.getDeclaringClass().getModifiers()))
            return m;
        if (m.trySetAccessible())
            return m;
        for (Class<?> k : types) {
            if (!Modifier.isPublic(k.getModifiers()))
                continue;
            try {
                return k.getMethod(m.getName(), m.getParameterTypes());
            } catch (NoSuchMethodException e) {
            }
        }
        return m;
    }

    static String descriptor(Class<?>[] parameters, Class<?> result) {
        StringBuilder s = new StringBuilder("(");
        for (Class<?> p : parameters)
            s.append(descriptor(p));
        return s.append(')').append(descriptor(result)).toString();
    }

    static String descriptor(Class<?> c) {
        if (c.isArray())
            return c.getName().replace('.', '/');
        if (c.isPrimitive()) {
            if (c == void.class) return "V";
            if (c == boolean.class) return "Z";
            if (c == byte.class) return "B";
            if (c == char.class) return "C";
            if (c == short.class) return "S";
            if (c == int.class) return "I";
            if (c == long.class) return "J";
            if (c == float.class) return "F";
            return "D";
        }
        return "L" + c.getName().replace('.', '/') + ";";
    }

    static Class<?> componentOf(String d) throws Exception {
        switch (d) {
        case "Z": return boolean.class;
        case "B": return byte.class;
        case "C": return char.class;
        case "S": return short.class;
        case "I": return int.class;
        case "J": return long.class;
        case "F": return float.class;
        case "D": return double.class;
        }
        String name = d.startsWith("L") ? d.substring(1, d.length() - 1) : d;
        return Class.forName(name.replace('/', '.'), false, Bridge.class.getClassLoader());
    }

    static Object[] arguments(Executable e, String[] r, int start) {
        Class<?>[] types = e.getParameterTypes();
        Object[] values = new Object[types.length];
        for (int i = 0; i < types.length; i++)
            values[i] = parse(types[i], r[start + i]);
        return values;
    }

    static Object parse(Class<?> t, String v) {
        if (t == boolean.class) return v.equals("1");
        if (t == byte.class) return Byte.parseByte(v);
        if (t == char.class) return (char) Integer.parseInt(v);
        if (t == short.class) return Short.parseShort(v);
        if (t == int.class) return Integer.parseInt(v);
        if (t == long.class) return Long.parseLong(v);
        if (t == float.class) return Float.intBitsToFloat(Integer.parseInt(v));
        if (t == double.class) return Double.longBitsToDouble(Long.parseLong(v));
        return get(v);
    }

    static String value(Class<?> t, Object v) {
        if (t == void.class) return null;
        if (t == boolean.class) return ((Boolean) v) ? "1" : "0";
        if (t == char.class) return Integer.toString((Character) v);
        if (t == float.class) return Integer.toString(Float.floatToRawIntBits((Float) v));
        if (t == double.class) return Long.toString(Double.doubleToRawLongBits((Double) v));
        if (t.isPrimitive()) return v.toString();
        return add(v);
    }

    static String dump(Object array) {
        Class<?> component = array.getClass().getComponentType();
        int n = Array.getLength(array);
        StringBuilder s = new StringBuilder(descriptor(component)).append(' ').append(n);
        if (component == byte.class)
            return s.append(" x").append(Base64.getEncoder().encodeToString((byte[]) array)).toString();
        for (int i = 0; i < n; i++) {
            Object e = Array.get(array, i);
            s.append(' ').append(component == String.class ? encode((String) e) : value(component, e));
        }
        return s.toString();
    }

    static void fill(Object array, String[] r, int start) {
        Class<?> component = array.getClass().getComponentType();
        if (component == byte.class) {
            byte[] bytes = Base64.getDecoder().decode(r[start].substring(1));
            System.arraycopy(bytes, 0, array, 0, Math.min(bytes.length, Array.getLength(array)));
            return;
        }
        int n = Math.min(Array.getLength(array), r.length - start);
        for (int i = 0; i < n; i++)
            Array.set(array, i, component == String.class ? decode(r[start + i]) : parse(component, r[start + i]));
    }

    static String encode(String s) {
        return s == null ? "-" : "s" + Base64.getEncoder().encodeToString(s.getBytes(StandardCharsets.UTF_8));
    }

    static String decode(String token) {
        return token.startsWith("s") ? new String(Base64.getDecoder().decode(token.substring(1)), StandardCharsets.UTF_8) : null;
    }
}
